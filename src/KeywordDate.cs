namespace TaldaTor.Shared
{
	public class KeywordDate : Date
	{
		internal KeywordDate(uint code) : base(code) { }

		/// <summary>
		/// Initializes a Date object given a keyword prefix, which is encoded into an unsigned 32-bit integer.
		/// </summary>
		/// <param name="keyword">A keyword prefix for a date.</param>
		public KeywordDate(DateKeyword keyword) : base(Encode(keyword)) { }

		/// <summary>
		/// Keyword-only dates have no calendar position, so they take the largest sort key and
		/// order after the other dates.
		/// </summary>
		public override uint SortDate
		{
			get
			{
				return uint.MaxValue;
			}
		}

		/// <summary>
		/// Takes a keyword prefix and arranges it into the most significant bits of an unsigned 32-bit integer. This allows a Date
		/// to be directly constructed from a number, which in turn makes certain operations more uniformly efficient.
		/// </summary>
		/// <param name="keyword">A keyword prefix to encode.</param>
		/// <returns>An unsigned integer encoding the keyword.</returns>
		public static uint Encode(DateKeyword keyword)
		{
			// The top bit marks a keyword date, so keyword values must fit in the lower 31 bits.
			return (uint)keyword | 0x80000000u;
		}

		/// <summary>
		/// Gets the keyword prefix of a date.
		/// </summary>
		public DateKeyword Keyword
		{
			get { return (DateKeyword)(_code & KEYWORD_MASK); }
		}

		public override bool Equals(Date date)
		{
			// A keyword date equals only another KeywordDate with an identical code, never a
			// calendar date.
			if (!(date is KeywordDate))
			{
				return false;
			}
			return this._code == ((KeywordDate)date)._code;
		}
	}
}
