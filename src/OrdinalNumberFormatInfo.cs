namespace TaldaTor.Shared
{
	using System;
	using System.Globalization;

	/// <summary>
	/// Under "G", an int in digits with its English suffix: 1st, 2nd, 3rd, 4th, 11th, 12th, 13th,
	/// 21st, 112th. Other formats go to the base.
	/// </summary>
	public class OrdinalNumberFormatInfo : FormatInfo
	{
		protected override string InnerFormat(string format, object arg, IFormatProvider formatProvider)
		{
			if (format == "G" && arg is int)
			{
				int number = (int)arg;
				int lastTwo = Math.Abs(number % 100);
				string suffix;
				if (lastTwo >= 11 && lastTwo <= 13)
				{
					suffix = "th";
				}
				else
				{
					switch (lastTwo % 10)
					{
						case 1: suffix = "st"; break;
						case 2: suffix = "nd"; break;
						case 3: suffix = "rd"; break;
						default: suffix = "th"; break;
					}
				}
				return number.ToString(CultureInfo.InvariantCulture) + suffix;
			}
			return base.InnerFormat(format, arg, formatProvider);
		}
	}
}
