using System;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared.Extensions
{
	/// <summary>
	/// Provides utility methods for IDate objects
	/// </summary>
	public static class DateExtensions
	{
		private const char STX = (char)0x02;		// STX is used to force numbers to be interpreted as text (putting STX in front of the number), e.g: '01 JAN 2000' is interpreted as a date with day 01, whereas '#012000' should be interpreted as year 12000, not the day of the month 12 (and most likely the year 2000 - whereas def interpretation might have been year 2012)
		/// <summary>
		/// Selects the low three bits of an encoded value, where the before and after flags are
		/// read.
		/// </summary>
		internal const int PROXIMITY_MASK = 7;

		/// <summary>
		/// When both flags are set, before wins.
		/// </summary>
		internal const int kFTDDateModifierBefore = 1;
		internal const int kFTDDateModifierAfter = 2;

		public static void ClearDateHash()
		{
		}

		/// <summary>
		/// Reads what EncodeDate writes: one unsigned number, two numbers joined by ':' for a
		/// range, or text. The numeric tests run first, so digit-only text needs the STX prefix to
		/// come back as text.
		/// </summary>
		public static Date DecodeDate(this string s)
		{
			// Blank input gives null; this also guards s[0] below against an empty string.
			if (string.IsNullOrWhiteSpace(s))
				return null;
			uint n; // integral
			if (uint.TryParse(s, out n))
				return Date.CreateInstance(n);

			uint n2; // integral
			string[] split = s.Split(':');
			// Input such as "5:x", "1:2:3" or a negative number falls through to text.
			if ((split.Length == 2) && uint.TryParse(split[0], out n) && uint.TryParse(split[1], out n2))
				return Date.CreateInstance(n, n2);

			if (s[0] == STX)
				s = s.Substring(1);
			return Date.CreateInstance(s);
		}

		public static string EncodeDate(this Date dt)
		{
			if (dt == null)
				return null;
			if (dt is DateRange)
			{
				uint? s = Date.Encode(((DateRange)dt).Begin);
				uint? e = Date.Encode(((DateRange) dt).End);
				// If Encode gives null for either end, .Value throws InvalidOperationException.
				return string.Join(":", s.Value, e.Value);
			}

			if (dt is TextDate)
			{
				var text = ((TextDate) dt).Text;
				uint n;
				var parts = text.Split(':');
				// "12000" and "12:34" are written with STX in front and decode back as text rather
				// than as an encoded number or range.
				if (uint.TryParse(text, out n) || ((parts.Length == 2) && uint.TryParse(parts[0], out n) && uint.TryParse(parts[1], out n)))
					text = $"{STX}{text}";
				return text;
			}
			else
				return Date.Encode(dt).Value.ToString();
		}

		/// <summary>
		/// Text, malformed input and null give 0. The uint-to-int cast is unchecked, so 4294967295
		/// comes back as -1.
		/// </summary>
		[Obsolete]
		public static int GetDate1(this string encoded)
		{
			uint n;
			if (encoded == null) 
                return 0;
			if (uint.TryParse(encoded, out n))
				return (int)n;
			var parts = encoded.Split(':');
			if ((parts.Length == 2) && uint.TryParse(parts[0], out n))
				return (int)n;
			return 0;
		}
		/// <summary>
		/// Only a range has a second part; anything else gives 0.
		/// </summary>
		[Obsolete]
		public static int GetDate2(this string encoded)
		{
			uint n;
			if (encoded == null) 
                return 0;
			var parts = encoded.Split(':');
			if ((parts.Length == 2) && uint.TryParse(parts[1], out n))
				return (int)n;
			return 0;
		}
		/// <summary>
		/// An encoded 11 masks to 3, which sets both flags, and gives -1 because before is tested
		/// first.
		/// </summary>
		public static int GetDateModifier1(this string encoded)
		{
			var mod = (GetDate1(encoded) & PROXIMITY_MASK);
			if ((mod & kFTDDateModifierBefore) != 0) 
                return -1;
		    return ((mod & kFTDDateModifierAfter) != 0) ? 1 : 0;
		}
		public static int GetDateModifier2(this string encoded)
		{
			var mod = (GetDate2(encoded) & PROXIMITY_MASK);
			if ((mod & kFTDDateModifierBefore) != 0) 
                return -1;
		    return ((mod & kFTDDateModifierAfter) != 0) ? 1 : 0;
		}
	}
}
