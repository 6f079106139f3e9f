using System;
using System.Collections.Generic;
using System.Globalization;
using TaldaTor.Shared.Interfaces;
using TaldaTor.Shared.Properties;

namespace TaldaTor.Shared
{
  /// <summary>
  /// Formats dates, under any format: a TextDate gives its text, a KeywordDate its keyword, a DateRange
  /// "Bet. {begin} and {end}", and an SDN date its present parts ("12 Mar 1850", "Mar 1850",
  /// "1850") after the modifier's prefix. Other objects go to the base.
  /// </summary>
  public class DateFormatInfo : FormatInfo
  {
    protected override string InnerFormat(string format, object arg, IFormatProvider formatProvider)
    {
      if (arg is TextDate)
      {
        return ((TextDate)arg).Text;
      }
      if (arg is KeywordDate)
      {
        // A resource DateKeyword_<Name> gives the text when present, else the name itself.
        return RelationshipFormatInfo.Format(((KeywordDate)arg).Keyword);
      }
      if (arg is DateRange)
      {
        DateRange range = (DateRange)arg;
        return string.Format(Resources.DateRangeFormat,
          Format(format, range.Begin, formatProvider), Format(format, range.End, formatProvider));
      }
      if (arg is SDNDate)
      {
        return FormatSdnDate((SDNDate)arg);
      }
      return base.InnerFormat(format, arg, formatProvider);
    }

    private static string FormatSdnDate(SDNDate date)
    {
      List<string> parts = new List<string>();
      DateModifier modifier = date.Modifier;
      // About is Before and After together, so it is tested first.
      if ((modifier & DateModifier.About) == DateModifier.About)
      {
        parts.Add(Resources.DateAbout);
      }
      else if ((modifier & DateModifier.Before) != 0)
      {
        parts.Add(Resources.DateBefore);
      }
      else if ((modifier & DateModifier.After) != 0)
      {
        parts.Add(Resources.DateAfter);
      }
      else if ((modifier & DateModifier.Calculated) != 0)
      {
        parts.Add(Resources.DateCalculated);
      }
      if (date.Day.HasValue)
      {
        parts.Add(date.Day.Value.ToString(CultureInfo.InvariantCulture));
      }
      if (date.Month.HasValue)
      {
        parts.Add(CultureInfo.InvariantCulture.DateTimeFormat.GetAbbreviatedMonthName(date.Month.Value));
      }
      if (date.Year.HasValue)
      {
        parts.Add(date.Year.Value.ToString(CultureInfo.InvariantCulture));
      }
      return string.Join(" ", parts);
    }
  }
}
