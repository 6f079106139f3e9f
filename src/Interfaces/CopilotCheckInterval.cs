/*
 * Check interval choices: none, two weeks or half a year.
 */
namespace TaldaTor.Shared.Interfaces
{
  public enum CopilotCheckInterval
  {
    None,

    TwoWeeks,

    HalfYear
  }
}
