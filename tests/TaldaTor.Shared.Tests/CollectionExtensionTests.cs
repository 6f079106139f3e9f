/*
 * Pins down the content-based helpers for collections: equality and hashing look at keys, values
 * and items rather than references or insertion order, and null equals only null. The hash of an
 * ordered sequence follows a fixed formula seeded with 41 and stepped by 59. The remaining tests
 * cover appending and merging, bit masks held in longs, and MutableTuple, whose equality follows
 * items that may change after construction.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class CollectionExtensionTests
    {
        [Fact]
        public void Dictionaries_CompareAndHashByContent_AndCombineWithTheSecondWinning()
        {
            var first = new Dictionary<string, int> { { "a", 1 }, { "b", 2 } };
            var same = new Dictionary<string, int> { { "b", 2 }, { "a", 1 } };
            // Insertion order does not matter: the same pairs added b first still compare equal,
            // and a copy hashes the same.
            Assert.True(first.ContentEquals(same));
            Assert.Equal(first.GetContentHashCode(), new Dictionary<string, int>(first).GetContentHashCode());
            // A changed value, a changed key, a missing pair or a null argument each break
            // equality, while a null receiver equals null because an extension method can be
            // called on null.
            Assert.False(first.ContentEquals(new Dictionary<string, int> { { "a", 1 }, { "b", 3 } }));
            Assert.False(first.ContentEquals(new Dictionary<string, int> { { "a", 1 }, { "c", 2 } }));
            Assert.False(first.ContentEquals(new Dictionary<string, int> { { "a", 1 } }));
            Assert.False(first.ContentEquals(null));
            Assert.True(((Dictionary<string, int>)null).ContentEquals(null));
            // Combine merges into the first dictionary: the shared key b takes the second's 5, c
            // is added and a is kept.
            first.Combine(new Dictionary<string, int> { { "b", 5 }, { "c", 3 } });
            Assert.True(first.ContentEquals(new Dictionary<string, int> { { "a", 1 }, { "b", 5 }, { "c", 3 } }));
        }

        [Fact]
        public void ByteArrayValues_AreComparedByContent()
        {
            // byte[] values are compared by their bytes, not by reference; a null array differs
            // from a filled one.
            var bytes = new Dictionary<int, byte[]> { { 1, new byte[] { 1, 2 } } };
            Assert.True(bytes.ContentEquals(new Dictionary<int, byte[]> { { 1, new byte[] { 1, 2 } } }));
            Assert.False(bytes.ContentEquals(new Dictionary<int, byte[]> { { 1, new byte[] { 1, 3 } } }));
            Assert.False(bytes.ContentEquals(new Dictionary<int, byte[]> { { 1, null } }));
        }

        [Fact]
        public void ListsAndByteArrays_HashTheirItemsInOrder()
        {
            // The hash starts at 41 and, for each item in order, multiplies by 59 and adds the
            // item's hash: (41*59+1)*59+2 = 142782 for {1, 2}; bytes hash like ints.
            Assert.Equal((41 * 59 + 1) * 59 + 2, new List<int> { 1, 2 }.GetContentHashCode());
            Assert.Equal((41 * 59 + 1) * 59 + 2, new byte[] { 1, 2 }.GetContentHashCode());
        }

        [Fact]
        public void AddRange_AppendsToAnyListInOrder()
        {
            // A Collection<int> rather than a List shows that AddRange works through IList and
            // keeps the given order.
            IList<int> list = new System.Collections.ObjectModel.Collection<int> { 1 };
            list.AddRange(new[] { 2, 3 });
            Assert.Equal(new[] { 1, 2, 3 }, list);
        }

        [Fact]
        public void ContainsBitmapValue_NeedsEveryBitOfTheValue()
        {
            // 6 is 110 in binary: it holds every bit of 4 (100) but not the low bit of 5 (101), so
            // every bit must be present.
            Assert.True(6L.ContainsBitmapValue(4L));
            Assert.False(6L.ContainsBitmapValue(5L));
        }

        [Fact]
        public void MutableTuple_EqualsByItsCurrentItems()
        {
            // Null items are allowed; tuples with the same items are equal and hash the same.
            var tuple = new MutableTuple<string, int>(null, 1);
            var other = new MutableTuple<string, int>(null, 1);
            Assert.True(tuple.Equals(other));
            Assert.Equal(tuple.GetHashCode(), other.GetHashCode());
            Assert.False(tuple.Equals(new MutableTuple<string, int>(null, 2)));
            // Equality reads the current items, so changing Item1 on one tuple makes them unequal
            // and the same change on the other makes them equal again.
            other.Item1 = "x";
            Assert.False(tuple.Equals(other));
            tuple.Item1 = "x";
            Assert.True(tuple.Equals(other));
            Assert.Equal(tuple.GetHashCode(), other.GetHashCode());
            Assert.False(tuple.Equals(null));
        }
    }
}
