using System;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  /// <summary>
  /// Base of the date kinds. A date is held in one uint code: the top bit set marks a
  /// <see cref="KeywordDate"/>, otherwise the code is an <see cref="SDNDate"/> (a
  /// <see cref="DateRange"/> keeps its begin there). A <see cref="TextDate"/> has no code.
  /// </summary>
  public abstract class Date : IDate, IComparable<Date>
  {
    /// <summary>
    /// Selects the code bits below the keyword bit.
    /// </summary>
    protected const uint KEYWORD_MASK = 0x7FFFFFFF;

    /// <summary>
    /// The encoded date; null for a date with no code (TextDate).
    /// </summary>
    protected readonly uint? _code;

    private FormatInfo _formatter = FormatInfo.GetDefault<IDate, DateFormatInfo>();

    protected Date()
    {
    }

    protected Date(uint code)
    {
      _code = code;
    }

    #region Factory

    /// <summary>
    /// A code with the top bit set gives a KeywordDate, any other an SDNDate.
    /// </summary>
    public static Date CreateInstance(uint code)
    {
      if ((code & ~KEYWORD_MASK) != 0)
      {
        return new KeywordDate(code);
      }
      return new SDNDate(code);
    }

    public static Date CreateInstance(uint begin, uint end)
    {
      return new DateRange(begin, end);
    }

    public static Date CreateInstance(string text)
    {
      return new TextDate(text);
    }

    /// <summary>
    /// The code of a date; null for a TextDate.
    /// </summary>
    public static uint? Encode(Date date)
    {
      return date._code;
    }

    #endregion

    /// <summary>
    /// The sort key: the code, or uint.MaxValue for a date without one.
    /// </summary>
    public virtual uint SortDate
    {
      get { return _code ?? uint.MaxValue; }
    }

    #region IDate Members

    /// <summary>
    /// A date without a calendar position (keyword or text) has every part missing.
    /// </summary>
    public virtual DateModifier Modifier
    {
      get { return DateModifier.YearMissing | DateModifier.MonthMissing | DateModifier.DayMissing; }
    }

    public virtual int? Year
    {
      get { return null; }
    }

    public virtual int? Month
    {
      get { return null; }
    }

    public virtual int? Day
    {
      get { return null; }
    }

    #endregion

    #region Comparison and equality

    public int CompareTo(Date other)
    {
      if (other == null)
      {
        return 1;
      }
      return SortDate.CompareTo(other.SortDate);
    }

    int IComparable<IDate>.CompareTo(IDate other)
    {
      // Another IDate must be a Date, or the cast throws InvalidCastException.
      return CompareTo((Date)other);
    }

    /// <summary>
    /// Equal to a date with the same code. The subclasses narrow this to their own kind.
    /// </summary>
    public virtual bool Equals(Date date)
    {
      return date != null && _code.HasValue && _code == date._code;
    }

    public override bool Equals(object obj)
    {
      return Equals(obj as Date);
    }

    public override int GetHashCode()
    {
      return _code.GetHashCode();
    }

    #endregion

    #region ToString methods

    public override string ToString()
    {
      return _formatter.Format(null, this, null);
    }

    public string ToString(string format)
    {
      return _formatter.Format(format, this, null);
    }

    public string ToString(IFormatProvider formatProvider)
    {
      return _formatter.Format(null, this, formatProvider);
    }
    #endregion

    #region IFormattableEx Members

    public FormatInfo Formatter
    {
      get
      {
        return _formatter;
      }
      set
      {
        _formatter = value;
      }
    }

    public string ToString(string format, IFormatProvider formatProvider)
    {
      return _formatter.Format(format, this, formatProvider);
    }
    #endregion
  }
}
