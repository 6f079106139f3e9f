/*
 * A two-way choice between All and Any; All is zero, the default.
 */
namespace TaldaTor.Shared
{
  public enum FilterMatch
  {
    All,

    Any
  }
}
