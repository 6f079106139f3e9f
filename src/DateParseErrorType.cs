namespace TaldaTor.Shared
{
  /// <summary>Date parse error description.</summary>
  public enum DateParseErrorType
  {
    /// <summary>Date is valid one.</summary>
    None,

    /// <summary>Date has two digits year. It is not conformed with ISO 8601 date or year format.</summary>
    TwoDigitYear,

    /// <summary>Date has one digit in month or day field. It is not conformed with ISO 8601 date or year format.</summary>
    OneDigitYear,

    /// <summary>Date has wrong format.</summary>
    /// <remarks>Double date can contain only two years.</remarks>
    InvalidDoubleDate,

    /// <summary>Double date is ambiguous. Hyphen is equal one or two dates.</summary>
    DoubleDateAmbiguous,

    /// <summary>Date or date range is greater then the current system date.</summary>
    FutureDate,

    /// <summary>Ancient date format is wrong.</summary>
    WrongAncientDateFormat,

    /// <summary>Day is less than zero, is zero, or is greater then maximum days for the month or month and year.</summary>
    DayOutOfRange,

    /// <summary>Month is less than zero, or is zero, or is greater then maximum one in a year (12).</summary>
    MonthOutOfRange,

    /// <summary>Year is less than or equal to zero.</summary>
    YearOutOfRange,

    /// <summary>Feb is not supported 29 days.</summary>
    NotLeapYear,

    /// <summary>Unknown error.</summary>
    Unknown,

    /// <summary>The date form entry wizard has detected an unknown date format.</summary>
    UnknownContent,

    /// <summary>From and To object is not comparable.</summary>
    RangeError
  }
}
