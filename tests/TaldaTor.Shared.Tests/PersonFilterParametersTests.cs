/*
 * Checks value equality of PersonFilterParameters. The copy constructor must yield an equal object
 * with the same hash, and changing any one of the eight properties listed must make the objects
 * unequal. Text() builds a new text-matching filter on each call, so a change in one case never
 * carries into the next.
 */
using System;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class PersonFilterParametersTests
    {
        /// <summary>
        /// The text overload: match string Smith, fact type 3, union-fact flag set, then part,
        /// criteria, match and depth.
        /// </summary>
        private static PersonFilterParameters Text() => new PersonFilterParameters("Smith", 3, true,
            FilterPart.Place, FilterCriteria.Contains, FilterMatch.Any, FilterDepth.AllAssertions);

        [Fact]
        public void Copy_EqualsOriginalWithSameHash()
        {
            var byText = Text();
            // The value overload takes a number, 18500312, in place of the match string.
            var byValue = new PersonFilterParameters(18500312, 3, false,
                FilterPart.Date, FilterCriteria.Before, FilterMatch.All, FilterDepth.PrimaryFact);

            Assert.Equal(byText, new PersonFilterParameters(byText));
            Assert.Equal(byText.GetHashCode(), new PersonFilterParameters(byText).GetHashCode());
            Assert.Equal(byValue, new PersonFilterParameters(byValue));
        }

        [Fact]
        public void Equals_DiffersWhenAnyPropertyDiffers()
        {
            var changes = new Action<PersonFilterParameters>[]
            {
                p => p.MatchString = "Jones",
                p => p.FactType = 4,
                p => p.IsUnionFact = false,
                p => p.FilterPart = FilterPart.Date,
                p => p.FilterExpression = FilterCriteria.Equal,
                p => p.FilterMatch = FilterMatch.All,
                p => p.MatchDateOrValue = 1,
                p => p.FilterDepth = FilterDepth.PrimaryFact,
            };
            // Each change is applied to its own fresh filter and compared against another fresh
            // one.
            foreach (var change in changes)
            {
                var other = Text();
                change(other);
                Assert.NotEqual(Text(), other);
            }
            // Both null and an object of another type, even one matching MatchString, compare
            // unequal.
            Assert.False(Text().Equals(null));
            Assert.False(Text().Equals("Smith"));
        }
    }
}
