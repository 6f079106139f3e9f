/*
 * First check period choices, two days or a week; TwoDays is zero.
 */
namespace TaldaTor.Shared.Interfaces
{
  public enum CopilotFirstCheckPeriod
  {
    TwoDays,

    Week,
  }
}
