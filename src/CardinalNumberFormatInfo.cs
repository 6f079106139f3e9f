namespace TaldaTor.Shared
{
	using System;
	using System.Globalization;
	using TaldaTor.Shared.Properties;

	/// <summary>
	/// Under "G", an int from 0 to 10 is spelled in words (resources "Cardinal_0" to "Cardinal_10")
	/// and any other in digits. Other formats go to the base.
	/// </summary>
	public class CardinalNumberFormatInfo : FormatInfo
	{
		protected override string InnerFormat(string format, object arg, IFormatProvider formatProvider)
		{
			if (format == "G" && arg is int)
			{
				int number = (int)arg;
				return (number >= 0 && number <= 10 ? Resources.ResourceManager.GetString("Cardinal_" + number) : null)
					?? number.ToString(CultureInfo.InvariantCulture);
			}
			return base.InnerFormat(format, arg, formatProvider);
		}
	}
}
