/*
 * Named single colors, with Undefined as the zero default value.
 */
namespace TaldaTor.Shared.Data
{
  public enum SingleColors
  {
    Undefined,

    Red, 

    Orange, 

    Yellow, 

    Green, 

    LightBlue, 

    Blue, 

    Violet, 

    Pink
  }
} 
