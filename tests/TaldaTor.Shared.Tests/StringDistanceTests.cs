/*
 * Pins down the string edit-distance extensions. Plain Levenshtein counts a swap of neighbours as
 * two edits, while the Damerau variant counts it as one. Equal, null and empty inputs give the
 * expected distances.
 */
using TaldaTor.Shared.Extensions;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class StringDistanceTests
    {
        [Fact]
        public void Levenshtein_CountsInsertsDeletesAndSubstitutions()
        {
            Assert.Equal(3, "kitten".EditDistanceLevenshtein("sitting"));
            Assert.Equal(2, "ab".EditDistanceLevenshtein("ba"));
        }

        [Fact]
        public void DamerauLevenshtein_CountsAnAdjacentSwapAsOneEdit()
        {
            Assert.Equal(1, "ab".EditDistanceDamareuLevenshtein("ba"));
            Assert.Equal(3, "kitten".EditDistanceDamareuLevenshtein("sitting"));
            // The expected 3 rather than 2 means a swapped pair is not edited again afterwards,
            // which is the optimal string alignment form of Damerau-Levenshtein.
            Assert.Equal(3, "ca".EditDistanceDamareuLevenshtein("abc"));
            Assert.Equal(3, "abc".EditDistanceDamareuLevenshtein("ca"));
        }

        [Fact]
        public void EqualOrEmptyStrings_NeedNoTableToMeasure()
        {
            Assert.Equal(0, "smith".EditDistanceLevenshtein("smith"));
            Assert.Equal(0, ((string)null).EditDistanceDamareuLevenshtein(null));
            Assert.Equal(3, "".EditDistanceLevenshtein("abc"));
            Assert.Equal(3, "abc".EditDistanceDamareuLevenshtein(""));
        }
    }
}
