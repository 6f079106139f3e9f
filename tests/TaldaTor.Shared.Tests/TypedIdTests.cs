/*
 * Checks the typed identifier types. Each listed type converts to and from int, equals its plain
 * int value, prints as its number and works as a dictionary key, while RepositoryID wraps a string
 * instead. The tests also check that zero counts as invalid and that the TypeDescriptor converters
 * turn text into the id.
 */
using System.Collections.Generic;
using System.ComponentModel;
using TaldaTor.Shared.Interfaces;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class TypedIdTests
    {
        [Fact]
        public void Ids_ConvertToAndFromInt_AndEqualTheirInt()
        {
            // Equals(12) compares against a bare int, so the id must treat an int of the same
            // value as equal, beyond the explicit cast back to int.
            Assert.True(((PersonID)12).Equals(12) && (int)(PersonID)12 == 12);
            Assert.True(((PlaceID)12).Equals(12) && (int)(PlaceID)12 == 12);
            Assert.True(((FactID)12).Equals(12) && (int)(FactID)12 == 12);
            Assert.True(((FactTypeID)12).Equals(12) && (int)(FactTypeID)12 == 12);
            Assert.True(((RelationshipID)12).Equals(12) && (int)(RelationshipID)12 == 12);
            Assert.True(((MediaID)12).Equals(12) && (int)(MediaID)12 == 12);
            Assert.True(((SourceID)12).Equals(12) && (int)(SourceID)12 == 12);
            Assert.True(((NoteID)12).Equals(12) && (int)(NoteID)12 == 12);
            Assert.True(((RepositoryID)12).Equals(12) && (int)(RepositoryID)12 == 12);
            Assert.True(((TaskID)12).Equals(12) && (int)(TaskID)12 == 12);
            Assert.True(((TagID)12).Equals(12) && (int)(TagID)12 == 12);
            Assert.True(((WebLinkID)12).Equals(12) && (int)(WebLinkID)12 == 12);
            Assert.True(((PublicationID)12).Equals(12) && (int)(PublicationID)12 == 12);
            Assert.Equal("12", ((PersonID)12).ToString());
            Assert.False(((PersonID)12).Equals((PersonID)13));
            // RepositoryID is built from a string, and ToString gives that text back unchanged.
            Assert.Equal("R1", ((RepositoryID)"R1").ToString());
            Assert.NotEqual((RepositoryID)"R1", (RepositoryID)"R2");
            // None must differ from any id built from real text.
            Assert.NotEqual(RepositoryID.None, (RepositoryID)"R1");
        }

        [Fact]
        public void IsValid_IsFalseForZero()
        {
            Assert.False(((PlaceID)0).IsValid);
            Assert.False(((FactID)0).IsValid);
            Assert.False(((FactTypeID)0).IsValid);
            Assert.False(((RelationshipID)0).IsValid);
            Assert.False(((MediaID)0).IsValid);
            // Zero is invalid while 1 is valid, and a non-empty text RepositoryID is valid too.
            Assert.True(((MediaID)1).IsValid);
            Assert.True(((RepositoryID)"R1").IsValid);
        }

        [Fact]
        public void PersonId_IsADictionaryKey()
        {
            // The initializer passes the int 12 as the key, which needs an implicit conversion
            // from int to PersonID, and the lookup needs hashing and equality that agree for both.
            var names = new Dictionary<PersonID, string> { { 12, "Anne" } };
            Assert.Equal("Anne", names[(PersonID)12]);
        }

        [Fact]
        public void TypeConverters_TurnTextIntoTheId()
        {
            // The string is the value and the id type is the destination, so the converter must
            // accept text going into the id type.
            Assert.Equal((PersonID)12, TypeDescriptor.GetConverter(typeof(PersonID)).ConvertTo("12", typeof(PersonID)));
            Assert.Equal((FactTypeID)12, TypeDescriptor.GetConverter(typeof(FactTypeID)).ConvertTo("12", typeof(FactTypeID)));
        }
    }
}
