/*
 * The nature of the date data, either a serial day number or enumerated values.
 */
namespace TaldaTor.Shared.Interfaces
{
  public enum DateType
  {
    SerialDayNumber,

    Enumerated
  }
}
