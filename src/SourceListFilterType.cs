/*
 * Ways to filter a source list; All is zero, the default.
 */
namespace TaldaTor.Shared
{
  public enum SourceListFilterType
  {
    All,

    MasterSource,

    Repository,

    LinkedPerson,

    History
  }
}
