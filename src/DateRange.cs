namespace TaldaTor.Shared
{
	using System;

	/// <summary>
	/// Represents a range of consecutive dates, from an initial date (the begin) to a final one (the end).
	/// </summary>
	public class DateRange : SDNDate, IRange<Date>, IComparable<IRange<Date>>, IRange<Interfaces.IDate>, IComparable<IRange<Interfaces.IDate>>, IEquatable<DateRange>
	{
		/// <summary>
		/// The begin date is held in the inherited code, and only the end is stored here.
		/// </summary>
		private SDNDate _end;

		/// <summary>
		/// Initializes a date range given the SDN components for its initial and final dates.
		/// </summary>
		/// <param name="begin">The SDN for the beginning date (the begin).</param>
		/// <param name="end">The SDN for the ending date (the end).</param>
		internal DateRange(uint begin, uint end) : base(begin)
		{
			_end = new SDNDate(end);
		}

		public SDNDate Begin
		{
			// A fresh SDNDate is built from the inherited code, so callers get a plain date rather
			// than this range.
			get { return new SDNDate(_code.Value); }
		}

		public SDNDate End
		{
			get { return _end; }
		}

		#region IRange<Date>

		Date IRange<Date>.Begin
		{
			get { return this.Begin; }
		}

		Date IRange<Date>.End
		{
			get { return this.End; }
		}

		#endregion

		#region IRange<IDate>

		Interfaces.IDate IRange<Interfaces.IDate>.Begin
		{
			get { return this.Begin; }
		}

		Interfaces.IDate IRange<Interfaces.IDate>.End
		{
			get { return this.End; }
		}

		#endregion

		#region GetHashCode

		public override int GetHashCode()
		{
			return base.GetHashCode() ^ _end.GetHashCode();
		}

		#endregion

		#region IEquatable<DateRange>

		bool IEquatable<DateRange>.Equals(DateRange other)
		{
			// The argument must not be null, since its Begin is read without a check.
			return this.Equals((object)other.Begin) && _end.Equals((Date)other.End);
		}

		#endregion

		#region IComparable<IRange>

		int IComparable<IRange<Interfaces.IDate>>.CompareTo(IRange<Interfaces.IDate> other)
		{
			// The argument must also implement IRange<Date>, or the cast throws
			// InvalidCastException.
			return ((IComparable<IRange<Date>>)this).CompareTo((IRange<Date>)other);
		}

		int IComparable<IRange<Date>>.CompareTo(IRange<Date> other)
		{
			// Ranges are ordered by begin date first, and then by end date when the begins are
			// equal.
			int c = ((IComparable<Date>)this).CompareTo(other.Begin);
			if (c == 0)
			{
				c = ((IComparable<Date>)_end).CompareTo(other.End);
			}
			return c;
		}

		#endregion
	}
}
