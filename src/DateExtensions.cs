using TaldaTor.Shared.Interfaces;
using System;

namespace TaldaTor.Shared
{
    public static class DateExtensions
    {
        public static bool HasYear(this Date dt)
        {
            // A set bit in Modifier means that part is missing. A zero bit means it is present.
            return (dt.Modifier & DateModifier.YearMissing) == 0;
        }

        public static bool HasMonth(this Date dt)
        {
            return (dt.Modifier & DateModifier.MonthMissing) == 0;
        }

        public static bool HasDay(this Date dt)
        {
            return (dt.Modifier & DateModifier.DayMissing) == 0;
        }
    }

    public static class DateValidator
    {
        /// <summary>
        /// Validates a date. A null or empty date yields an unknown date in the maximum possible year.
        /// </summary>
        /// <param name="inDate"></param>
        /// <returns>
        /// The validated date and, if it is one, the date as a range.
        /// </returns>
        public static Tuple<Date, DateRange> Validate(Date inDate)
        {
            Date date = null;
            // A null date, and one with no year, month or day, both become 31 December of
            // SDNDate.MaxYear.
            if (inDate == null || (!inDate.Year.HasValue && !inDate.Month.HasValue && !inDate.Day.HasValue))
            {
                // The 'Date' is null, use the maximum  possible year to make an "unkonw" date. 
                date = Date.CreateInstance(SDNDate.Encode(SDNDate.MaxYear, 12, 31, DateModifier.None));
            }
            else
            {
                date = inDate;
            }
            // The range is taken before the missing-year replacement below. It is null unless that
            // date is a DateRange.
            DateRange range = date as DateRange;
            // A missing year becomes SDNDate.MaxYear while month and day are kept.
            // DateModifier.None drops any missing-part flags.
            if (!date.Year.HasValue)
            {
                // Set to the maximum year
                date = Date.CreateInstance(SDNDate.Encode(SDNDate.MaxYear, date.Month, date.Day, DateModifier.None));
            }
            return new Tuple<Date, DateRange>(date, range);
        }
    }
}
