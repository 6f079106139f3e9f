/*
 * Checks the date model by building every date from its numeric or string encoding and reading it
 * back. Dates come in four kinds: SDN dates (year, optional month and day, and a modifier),
 * keyword dates, text dates, and ranges made from two encoded ends. The tests cover equality,
 * ordering and display text, how DateValidator fills gaps, and the string extension methods that
 * store a date and parse it again. The helpers Sdn and Range are the only way the tests build SDN
 * dates and ranges, so each assertion also exercises decoding.
 */
using System;
using TaldaTor.Shared.Extensions;
using TaldaTor.Shared.Interfaces;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class DateTests
    {
        /// <summary>
        /// Goes through SDNDate.Encode and Date.CreateInstance rather than a constructor, so each
        /// date here has already been encoded and decoded once. A null month or day leaves that
        /// part out of the date.
        /// </summary>
        private static Date Sdn(int year, int? month, int? day, DateModifier modifier = DateModifier.None)
        {
            return Date.CreateInstance(SDNDate.Encode(year, month, day, modifier));
        }

        private static DateRange Range(Date begin, Date end)
        {
            // Passes both encoded ends to the two-argument CreateInstance and casts the result, so
            // a test fails with a cast exception if that overload stops returning a DateRange.
            return (DateRange)Date.CreateInstance(Date.Encode(begin).Value, Date.Encode(end).Value);
        }

        [Fact]
        public void SdnDate_EncodedAndReadBack()
        {
            var date = Sdn(1850, 3, 12, DateModifier.About);
            Assert.IsType<SDNDate>(date);
            Assert.Equal(1850, date.Year);
            Assert.Equal(3, date.Month);
            Assert.Equal(12, date.Day);
            Assert.Equal(DateModifier.About, date.Modifier);
            // The modifier becomes a prefix in front of the day, the abbreviated month and the
            // year.
            Assert.Equal("Abt. 12 Mar 1850", date.ToString());
            Assert.True(date.Equals(Sdn(1850, 3, 12, DateModifier.About)));
            // The same calendar day with no modifier is unequal, so the modifier counts toward
            // equality.
            Assert.False(date.Equals(Sdn(1850, 3, 12)));
        }

        [Fact]
        public void MissingParts_ReadAsNull_AndAreLeftOutOfTheText()
        {
            var march = Sdn(1850, 3, null);
            Assert.Null(march.Day);
            Assert.True(march.HasMonth());
            Assert.False(march.HasDay());
            Assert.Equal("Mar 1850", march.ToString());

            var year = Sdn(1850, null, null, DateModifier.Before);
            Assert.Null(year.Month);
            Assert.Equal("Bef. 1850", year.ToString());
            Assert.Equal("Aft. 1850", Sdn(1850, null, null, DateModifier.After).ToString());
            Assert.True(year.HasYear());
        }

        [Fact]
        public void KeywordDate_SortsLast_AndEqualsItsOwnKeyword()
        {
            var keyword = new KeywordDate(DateKeyword.Stillborn);
            var decoded = (KeywordDate)Date.CreateInstance(KeywordDate.Encode(DateKeyword.Stillborn));
            Assert.Equal(DateKeyword.Stillborn, decoded.Keyword);
            Assert.True(keyword.Equals(decoded));
            Assert.False(keyword.Equals(new KeywordDate(DateKeyword.Infant)));
            Assert.False(keyword.Equals(Sdn(1850, 1, 1)));
            // Even the latest SDN date, 31 Dec of MaxYear, sorts before a keyword date.
            Assert.True(Sdn(SDNDate.MaxYear, 12, 31).CompareTo(keyword) < 0);
        }

        [Fact]
        public void DateRange_BeginEnd_OrderAndText()
        {
            var range = Range(Sdn(1850, null, null), Sdn(1860, null, null));
            Assert.Equal(1850, range.Begin.Year);
            Assert.Equal(1860, range.End.Year);
            Assert.Equal("Bet. 1850 and 1860", range.ToString());

            // The cast selects the IRange overload of CompareTo. Ranges order by begin first, so
            // 1850–1860 sorts before 1851–1852. With equal begins they order by end, so 1850–1860
            // sorts after 1850–1855.
            IComparable<IRange<Date>> ordered = range;
            Assert.True(ordered.CompareTo(Range(Sdn(1851, null, null), Sdn(1852, null, null))) < 0);
            Assert.True(ordered.CompareTo(Range(Sdn(1850, null, null), Sdn(1855, null, null))) > 0);
            Assert.True(((IEquatable<DateRange>)range).Equals(Range(Sdn(1850, null, null), Sdn(1860, null, null))));
            Assert.False(((IEquatable<DateRange>)range).Equals(Range(Sdn(1850, null, null), Sdn(1861, null, null))));
        }

        [Fact]
        public void DateRanges_WithOtherEnds_AreUnequal_WhileARangeEqualsItsBegin()
        {
            var begin = Sdn(1914, 7, 28);
            var war = Range(begin, Sdn(1918, 11, 11));
            Assert.False(war.Equals(Range(begin, Sdn(1919, null, null))));
            Assert.True(war.Equals(Range(begin, Sdn(1918, 11, 11))));
            // A range compared with a single date equals its begin, in both directions, even
            // though two ranges with different ends are unequal.
            Assert.True(war.Equals(begin));
            Assert.True(begin.Equals(war));
        }

        [Fact]
        public void DateValidator_FillsAMissingDateOrYearWithMaxYear()
        {
            // Validate returns a pair: Item1 is a filled-in single date and Item2 is a range or
            // null. A null input becomes 31 Dec of MaxYear.
            var none = DateValidator.Validate(null);
            Assert.Equal(SDNDate.MaxYear, none.Item1.Year);
            Assert.Equal(12, none.Item1.Month);
            Assert.Equal(31, none.Item1.Day);
            Assert.Null(none.Item2);

            // With YearMissing, the placeholder year 1 is replaced by MaxYear and the month 3 is
            // kept.
            var noYear = DateValidator.Validate(Sdn(1, 3, 12, DateModifier.YearMissing));
            Assert.Equal(SDNDate.MaxYear, noYear.Item1.Year);
            Assert.Equal(3, noYear.Item1.Month);

            var range = Range(Sdn(1850, null, null), Sdn(1860, null, null));
            // A range comes back as the same instance in Item2.
            Assert.Same(range, DateValidator.Validate(range).Item2);
        }

        [Fact]
        public void DecodeAndEncode_RoundTripNumbersRangesAndText()
        {
            var date = Sdn(1850, 3, 12, DateModifier.After);
            string stored = date.EncodeDate();
            Assert.True(date.Equals(stored.DecodeDate()));

            var range = Range(Sdn(1850, null, null), Sdn(1860, null, null));
            string storedRange = range.EncodeDate();
            // A stored range is its two encoded ends joined by a colon.
            Assert.Contains(":", storedRange);
            Assert.IsType<DateRange>(storedRange.DecodeDate());
            Assert.Equal("Bet. 1850 and 1860", storedRange.DecodeDate().ToString());

            Assert.Equal("about Easter", ((TextDate)Date.CreateInstance("about Easter").EncodeDate().DecodeDate()).Text);
            string digits = Date.CreateInstance("12000").EncodeDate();
            // Text made only of digits is stored with a leading control character, and it decodes
            // back as a TextDate rather than as a numeric date.
            Assert.Equal("\u000212000", digits);
            Assert.Equal("12000", ((TextDate)digits.DecodeDate()).Text);
            Assert.Equal("12000", digits.DecodeDate().ToString());
            // Whitespace-only input decodes to null, not to an empty date.
            Assert.Null("  ".DecodeDate());
        }

        [Fact]
        public void EncodedParts_AndTheirModifiers()
        {
            uint before = SDNDate.Encode(1850, 1, 1, DateModifier.Before);
            uint after = SDNDate.Encode(1860, 1, 1, DateModifier.After);
            string range = before + ":" + after;
#pragma warning disable 612
            Assert.Equal((int)before, range.GetDate1());
            Assert.Equal((int)after, range.GetDate2());
            // A string with no colon has no second part, and text that is not numeric has no first
            // part; both read as 0.
            Assert.Equal(0, before.ToString().GetDate2());
            Assert.Equal(0, "text".GetDate1());
#pragma warning restore 612
            // Before and About both read as -1, After reads as 1 and None reads as 0.
            Assert.Equal(-1, range.GetDateModifier1());
            Assert.Equal(1, range.GetDateModifier2());
            Assert.Equal(-1, SDNDate.Encode(1850, 1, 1, DateModifier.About).ToString().GetDateModifier1());
            Assert.Equal(0, SDNDate.Encode(1850, 1, 1, DateModifier.None).ToString().GetDateModifier1());
        }
    }
}
