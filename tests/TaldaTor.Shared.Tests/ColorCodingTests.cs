/*
 * Checks the colour-coding palette: conversions between SingleColors or QuadColors values and
 * their Color or QuadColor form, and how ColorGroupInfo carries a person's colour. Each defined
 * value must come back from a round trip, while a colour outside the palette, an empty QuadColor
 * or null maps to Undefined. Undefined has no colour: the nullable getters give null and
 * GetSingleColorValue throws ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Moq;
using TaldaTor.Shared.Data;
using TaldaTor.Shared.Interfaces;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class ColorCodingTests
    {
        /// <summary>
        /// Shorthand for the Color of one palette entry.
        /// </summary>
        private static Color C(SingleColors c) => ColorCodingColors.GetSingleColorValue(c);

        [Fact]
        public void ColorGroupInfo_CarriesPersonAndCodedColour()
        {
            var person = new Mock<IPerson>();
            person.Setup(p => p.ID).Returns(12);
            var groups = new List<IPersonGroupInfo>();

            // ColorGroupInfo takes the person's ID, keeps the given group list by reference, and
            // its Color maps back to Violet.
            var info = new ColorGroupInfo(C(SingleColors.Violet), person.Object, groups);

            Assert.Equal(12, info.PersonID);
            Assert.Equal(SingleColors.Violet, ColorCodingColors.GetSingleColor(info.Color));
            Assert.Same(groups, info.PersonGroups);
        }

        [Fact]
        public void SingleColors_EveryValueRoundTrips_UnknownIsUndefinedOrThrows()
        {
            // Each value but Undefined converts to a Color and back to itself, so no two entries
            // can share a colour.
            foreach (var c in Enum.GetValues(typeof(SingleColors)).Cast<SingleColors>().Where(c => c != SingleColors.Undefined))
            {
                Assert.Equal(c, ColorCodingColors.GetSingleColor(C(c)));
            }
            // An RGB that is not in the palette, or null, reads as Undefined.
            Assert.Equal(SingleColors.Undefined, ColorCodingColors.GetSingleColor(Color.FromArgb(1, 2, 3)));
            Assert.Equal(SingleColors.Undefined, ColorCodingColors.GetSingleColor(null));
            // Undefined has no colour: the nullable getter gives null and the plain one throws.
            Assert.Null(ColorCodingColors.GetSingleColorNullableValue(SingleColors.Undefined));
            Assert.Throws<ArgumentOutOfRangeException>(() => C(SingleColors.Undefined));
        }

        [Fact]
        public void QuadColors_EveryPaletteRoundTrips_UnknownIsUndefined()
        {
            foreach (var q in new[] { QuadColors.QuadColor1, QuadColors.QuadColor2, QuadColors.QuadColor3, QuadColors.QuadColor4 })
            {
                // GetQuadColorValue goes both ways, from the enum to a nullable QuadColor and from
                // a QuadColor back to the enum.
                Assert.Equal(q, ColorCodingColors.GetQuadColorValue(ColorCodingColors.GetQuadColorValue(q)));
            }
            // QuadColor1 is the palette's blue, green, red and yellow, in that order.
            Assert.True(new QuadColor(C(SingleColors.Blue), C(SingleColors.Green), C(SingleColors.Red), C(SingleColors.Yellow))
                == ColorCodingColors.GetQuadColorValue(QuadColors.QuadColor1).Value);
            // QuadColor.Empty and null read as Undefined, and Undefined gives no QuadColor.
            Assert.Equal(QuadColors.Undefined, ColorCodingColors.GetQuadColorValue(QuadColor.Empty));
            Assert.Equal(QuadColors.Undefined, ColorCodingColors.GetQuadColorValue(null));
            Assert.Null(ColorCodingColors.GetQuadColorValue(QuadColors.Undefined));
        }

        [Fact]
        public void QuadColor_TakesListOfFour_OtherCountGivesEmpty()
        {
            var four = new[] { Color.Red, Color.Green, Color.Blue, Color.Black };
            // Built from a list, the quad keeps the colours in order, and ToEnumerable gives them
            // back.
            var quad = new QuadColor(four);

            Assert.Equal(four, quad.ToEnumerable());
            Assert.True(quad == new QuadColor(Color.Red, Color.Green, Color.Blue, Color.Black));
            Assert.True(quad != new QuadColor(Color.Red, Color.Green, Color.Blue, Color.White));
            // A list of three colours gives QuadColor.Empty instead of throwing.
            Assert.True(new QuadColor(four.Take(3).ToList()) == QuadColor.Empty);
        }
    }
}
