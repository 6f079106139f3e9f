/*
 * Checks the format providers that turn ages, facts, fact types, dates, places and numbers into
 * text. Facts are mocks whose type always has the labels Baptism and Bapt, so the output depends
 * only on date, place, text and the format string. The tests cover standard format codes, custom
 * strings of letter codes, subclassed date and place formatters plugged into a fact formatter,
 * per-object default formats, caching of fact type labels by ID, and copying and ordering places.
 */
using System.Linq;
using Moq;
using TaldaTor.Shared.Interfaces;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class FormattingTests
    {
        private static IAge Age(int years, int months, int days)
        {
            var age = new Mock<IAge>();
            age.Setup(a => a.Years).Returns(years);
            age.Setup(a => a.Months).Returns(months);
            age.Setup(a => a.Days).Returns(days);
            return age.Object;
        }

        private static IFact Fact(IDate date, IPlace place, string text)
        {
            var type = new Mock<IFactType>();
            type.Setup(t => t.Label).Returns("Baptism");
            type.Setup(t => t.AbbreviatedLabel).Returns("Bapt");
            var fact = new Mock<IFact>();
            fact.Setup(f => f.Date).Returns(date);
            fact.Setup(f => f.Place).Returns(place);
            fact.Setup(f => f.Text).Returns(text);
            fact.Setup(f => f.Type).Returns(type.Object);
            return fact.Object;
        }

        private static Place London()
        {
            return new Place { Name = new PlaceName { Text = "London" } };
        }

        private static IDate Year1850()
        {
            return Date.CreateInstance(SDNDate.Encode(1850, null, null, DateModifier.None));
        }

        [Fact]
        public void AgeFormatInfo_General()
        {
            var f = AgeFormatInfo.Default;
            // From one year up, only the years show: 3 years 4 months gives 3. Under two years the
            // age becomes months: 1 year 5 months gives 12 + 5 = 17 months. Under a month it shows
            // days, singular for 1, and an all-zero age gives empty text.
            Assert.Equal("3", f.Format("G", Age(3, 4, 0), null));
            Assert.Equal("17 months", f.Format("G", Age(1, 5, 0), null));
            Assert.Equal("5 days", f.Format("G", Age(0, 0, 5), null));
            Assert.Equal("1 day", f.Format("G", Age(0, 0, 1), null));
            Assert.Equal("", f.Format("G", Age(0, 0, 0), null));
        }

        [Fact]
        public void FactFormatInfo_JoinsDatePlaceAndText()
        {
            var fact = Fact(Year1850(), London(), "baptised");
            var f = FactFormatInfo.Default;
            // G joins the date and place with " in " and adds the text after "; ". A missing piece
            // is dropped together with its separator, as in the last case.
            Assert.Equal("1850 in London; baptised", f.Format("G", fact, null));
            Assert.Equal("1850 in London", f.Format(FactFormatInfo.DatePlace, fact, null));
            Assert.Equal("1850; baptised", f.Format(FactFormatInfo.DateText, fact, null));
            Assert.Equal("London; baptised", f.Format(FactFormatInfo.PlaceText, fact, null));
            Assert.Equal("baptised", f.Format("G", Fact(null, null, "baptised"), null));
        }

        [Fact]
        public void FactFormatInfo_CustomFormats_TrimAPrepositionLeftByAnEmptyTerm()
        {
            var f = FactFormatInfo.Default;
            var fact = Fact(Year1850(), London(), null);
            // With these labels, lf gives baptism, LA gives BAPT and Lf gives Baptism, while the
            // other characters in the format pass through as written.
            Assert.Equal("baptism 1850 in London", f.Format("lf d in p", fact, null));
            Assert.Equal("BAPT: Baptism", f.Format("LA: Lf", fact, null));
            // When one side of "in" is empty, the preposition and its spaces are removed instead
            // of being left dangling.
            Assert.Equal("1850", f.Format("d in p", Fact(Year1850(), null, null), null));
            Assert.Equal("London", f.Format("d in p", Fact(null, London(), null), null));
        }

        /// <summary>
        /// Wraps the base output in brackets so the test can see whether the fact formatter routed
        /// the date through this instance.
        /// </summary>
        private class BracketDates : DateFormatInfo
        {
            protected override string InnerFormat(string format, object arg, System.IFormatProvider formatProvider)
            {
                return "[" + base.InnerFormat(format, arg, formatProvider) + "]";
            }
        }

        private class QuotePlaces : PlaceFormatInfo
        {
            protected override string InnerFormat(string format, object arg, System.IFormatProvider formatProvider)
            {
                return "'" + base.InnerFormat(format, arg, formatProvider) + "'";
            }
        }

        [Fact]
        public void FactFormatInfo_UsesTheCallersDateAndPlaceFormatters()
        {
            var f = new FactFormatInfo { DateFormatter = new BracketDates(), PlaceFormatter = new QuotePlaces() };
            var fact = Fact(Year1850(), London(), "baptised");
            // Both the G format and custom formats use the supplied formatters, while the shared
            // Default keeps its plain output.
            Assert.Equal("[1850] in 'London'; baptised", f.Format("G", fact, null));
            Assert.Equal("Baptism: [1850]", f.Format("Lf: d", fact, null));
            Assert.Equal("1850 in London; baptised", FactFormatInfo.Default.Format("G", fact, null));
        }

        [Fact]
        public void DatesAndPlaces_AreFormattedUnderAnotherDefaultFormat()
        {
            var date = Date.CreateInstance(SDNDate.Encode(1907, 9, null, DateModifier.Before));
            // A formatter set on the object itself changes ToString. Here D prints the modifier,
            // the abbreviated month and the year.
            date.Formatter = new DateFormatInfo { DefaultFormat = "D" };
            Assert.Equal("Bef. Sep 1907", date.ToString());
            var place = London();
            place.Formatter = new PlaceFormatInfo { DefaultFormat = "S" };
            Assert.Equal("London", place.ToString());
        }

        [Fact]
        public void FactTypeFormatInfo_LabelsAndDefaults_CachedById()
        {
            // A fresh instance keeps labels cached by other tests from leaking in.
            var f = new FactTypeFormatInfo();
            var type = new Mock<IFactType>();
            type.Setup(t => t.ID).Returns(FactTypeID.Birth);
            type.Setup(t => t.Label).Returns("Birth");
            type.Setup(t => t.ShortLabel).Returns("Born");
            type.Setup(t => t.AbbreviatedLabel).Returns("b.");
            Assert.Equal("Birth", f.Format("G", type.Object, null));
            Assert.Equal("Born", f.Format(FactTypeFormatInfo.Short, type.Object, null));
            Assert.Equal("b.", f.Format(FactTypeFormatInfo.Abbrev, type.Object, null));

            // After the mock's Label changes, the same ID still formats as Birth, so labels are
            // cached per ID the first time they are used.
            type.Setup(t => t.Label).Returns("Nativity");
            Assert.Equal("Birth", f.Format("G", type.Object, null));

            // A bare FactTypeID formats from built-in names, and an unknown ID such as 999 gives
            // empty text.
            Assert.Equal("Bar Mitzvah", f.Format("G", (FactTypeID)FactTypeID.BarMitzvah, null));
            Assert.Equal("Person Reference ID", f.Format(FactTypeFormatInfo.Short, (FactTypeID)FactTypeID.PersonReferenceID, null));
            Assert.Equal("", f.Format("G", (FactTypeID)999, null));
        }

        [Fact]
        public void PlaceAndPlaceName_TextAndOrdering()
        {
            var london = London();
            Assert.Equal("London", london.ToString());
            Assert.Equal("", new Place().ToString());
            // A null DisplayName falls back to the name's text.
            Assert.Equal("London", ((IPlace)new Place { DisplayName = null, Name = london.Name }).DisplayName);

            var copy = new Place(london);
            // The copy constructor gives the copy its own PlaceName, and name comparison ignores
            // case.
            Assert.NotSame(london.Name, copy.Name);
            Assert.True(copy.Name.Equals(new PlaceName { Text = "LONDON" }));
            // Places and names order alphabetically, so Bath comes before London.
            Assert.True(new Place { Name = new PlaceName { Text = "Bath" } }.CompareTo(london) < 0);
            Assert.True(london.Name.CompareTo(new PlaceName { Text = "Bath" }) > 0);
        }

        [Fact]
        public void CardinalAndOrdinalNumbers()
        {
            Assert.Equal("three", 3.ToCardinal("G"));
            // 3 is spelled out but 12 is left as digits. Ordinal suffixes follow the last two
            // digits, so 11, 12, 13 and 112 take th while 21 takes st.
            Assert.Equal("12", 12.ToCardinal("G"));
            Assert.Equal(
                new[] { "1st", "2nd", "3rd", "4th", "11th", "12th", "13th", "21st", "112th" },
                new[] { 1, 2, 3, 4, 11, 12, 13, 21, 112 }.Select(n => n.ToOrdinal("G")));
        }
    }
}
