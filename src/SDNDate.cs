using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  /// <summary>
  /// A calendar date. Its code is (SDN &lt;&lt; 9) | modifier, where SDN is the Julian day number of
  /// the proleptic Gregorian date and the low 9 bits are the <see cref="DateModifier"/> flags.
  /// </summary>
  public class SDNDate : Date
  {
    private const int MODIFIER_BITS = 9;
    private const uint MODIFIER_MASK = (1u << MODIFIER_BITS) - 1;

    /// <summary>
    /// The largest year whose 31 December still encodes below the keyword bit:
    /// SDN(6770-12-31) = 4194116 &lt; 2^22 &lt;= SDN(6771-12-31).
    /// </summary>
    public const int MaxYear = 6770;

    public SDNDate(uint code) : base(code)
    {
    }

    /// <summary>
    /// Encodes a date. A null month or day counts as 1 and sets MonthMissing or DayMissing.
    /// </summary>
    public static uint Encode(int year, int? month, int? day, DateModifier modifier)
    {
      if (!month.HasValue)
      {
        modifier |= DateModifier.MonthMissing;
      }
      if (!day.HasValue)
      {
        modifier |= DateModifier.DayMissing;
      }
      uint sdn = (uint)ToSdn(year, month ?? 1, day ?? 1);
      return (sdn << MODIFIER_BITS) | (uint)modifier;
    }

    #region IDate Members

    public override DateModifier Modifier
    {
      get { return (DateModifier)(_code.Value & MODIFIER_MASK); }
    }

    public override int? Year
    {
      get { return Part(DateModifier.YearMissing, 0); }
    }

    public override int? Month
    {
      get { return Part(DateModifier.MonthMissing, 1); }
    }

    public override int? Day
    {
      get { return Part(DateModifier.DayMissing, 2); }
    }

    #endregion

    /// <summary>
    /// Equal to any SDNDate with the same code, so a range equals its Begin; two ranges must also share their End.
    /// </summary>
    public override bool Equals(Date date)
    {
      if (!(date is SDNDate) || _code != ((SDNDate)date)._code)
      {
        return false;
      }
      DateRange range = this as DateRange;
      DateRange otherRange = date as DateRange;
      return range == null || otherRange == null || range.End.Equals((Date)otherRange.End);
    }

    /// <summary>
    /// Year (index 0), month (1) or day (2) of the date; null when its missing flag is set.
    /// </summary>
    private int? Part(DateModifier missing, int index)
    {
      if ((Modifier & missing) != 0)
      {
        return null;
      }
      int[] ymd = FromSdn((int)(_code.Value >> MODIFIER_BITS));
      return ymd[index];
    }

    /// <summary>
    /// Julian day number of a proleptic Gregorian date.
    /// </summary>
    private static int ToSdn(int year, int month, int day)
    {
      // Count from March of year -4800, so that the leap day ends a year.
      int a = (14 - month) / 12;
      int y = year + 4800 - a;
      int m = month + 12 * a - 3;
      return day + (153 * m + 2) / 5 + 365 * y + y / 4 - y / 100 + y / 400 - 32045;
    }

    /// <summary>
    /// Proleptic Gregorian year, month and day of a Julian day number.
    /// </summary>
    private static int[] FromSdn(int sdn)
    {
      int a = sdn + 32044;
      int b = (4 * a + 3) / 146097;
      int c = a - 146097 * b / 4;
      int d = (4 * c + 3) / 1461;
      int e = c - 1461 * d / 4;
      int m = (5 * e + 2) / 153;
      int day = e - (153 * m + 2) / 5 + 1;
      int month = m + 3 - 12 * (m / 10);
      int year = 100 * b + d - 4800 + m / 10;
      return new[] { year, month, day };
    }
  }
}
