/*
 * Cache flush targets; All combines Data (1) and Formatting (2).
 */
namespace TaldaTor.Shared.Interfaces
{
  public enum FlushOption
  {
    Data = 0x1,

    Formatting = 0x2,

    All = Data | Formatting
  }
}
