/*
 * Formats an integer as cardinal or ordinal text, creating a new formatter each call and passing
 * no provider.
 */
namespace TaldaTor.Shared
{
	public static class Int32Extensions
	{
		public static string ToCardinal(this int num, string format)
		{
			return new CardinalNumberFormatInfo().Format(format, num, null);
		}

		public static string ToOrdinal(this int num, string format)
		{
			return new OrdinalNumberFormatInfo().Format(format, num, null);
		}
	}
}
