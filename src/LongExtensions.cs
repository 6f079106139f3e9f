/*
 * Tests whether every bit set in a mask is also set in a value.
 */
namespace TaldaTor.Shared
{
  public static class LongExtensions
  {
    public static bool ContainsBitmapValue(this long value, long bitmapValue)
    {
      return (value & bitmapValue) == bitmapValue;
    }
  }
}
