/*
 * Checks kinship roles, which are strings of one-letter codes read outward from ego, so FZH reads
 * father's sister's husband. KinshipRole helpers read and change the sex a role carries, and
 * KinshipFormatInfo.Default turns roles or IKinship objects into English. The tests also check
 * that the TypeDescriptor converters for relationship nature, relationship status and sex
 * round-trip through their display text.
 */
using System.ComponentModel;
using Moq;
using TaldaTor.Shared.Interfaces;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class KinshipTests
    {
        private static string Text(object kinshipOrRole)
        {
            // A null format means the default one. The argument may be a role string, an IKinship,
            // or null.
            return KinshipFormatInfo.Default.Format(null, kinshipOrRole, null);
        }

        private static IKinship Kinship(object ego, object other, string role)
        {
            var kinship = new Mock<IKinship>();
            kinship.Setup(k => k.Ego).Returns(ego);
            kinship.Setup(k => k.Other).Returns(other);
            kinship.Setup(k => k.Role).Returns(role);
            return kinship.Object;
        }

        [Fact]
        public void KinshipRole_MatchSexAndGender()
        {
            // Neutral P matches either F or M, while F and M don't match each other. FF does not
            // match PP, and null matches nothing.
            Assert.True(KinshipRole.Match("F", "P"));
            Assert.True(KinshipRole.Match("P", "M"));
            Assert.False(KinshipRole.Match("F", "M"));
            Assert.False(KinshipRole.Match("FF", "PP"));
            Assert.False(KinshipRole.Match(null, "F"));
            // GetSex reads the last code: FZ is female, while PC and an empty role are unknown.
            Assert.Equal(Sex.Female, KinshipRole.GetSex("FZ"));
            Assert.Equal(Sex.Unknown, KinshipRole.GetSex("PC"));
            Assert.Equal(Sex.Unknown, KinshipRole.GetSex(""));
            // Genderize turns C into D for a female but leaves E alone when the sex is unknown.
            // Neuterize turns Z into G, ReverseGender turns H into W, and FF stays FF.
            Assert.Equal("D", KinshipRole.Genderize("C", Sex.Female));
            Assert.Equal("E", KinshipRole.Genderize("E", Sex.Unknown));
            Assert.Equal("G", KinshipRole.Neuterize("Z"));
            Assert.Equal("W", KinshipRole.ReverseGender("H"));
            Assert.Equal("FF", KinshipRole.ReverseGender("FF"));
        }

        [Fact]
        public void Default_TurnsRolesIntoText()
        {
            Assert.Equal("father", Text("F"));
            Assert.Equal("grandfather", Text("FF"));
            // Each generation beyond grandparent or grandchild adds one great- prefix.
            Assert.Equal("great-grandfather", Text("FFF"));
            Assert.Equal("great-great-grandmother", Text("PPPM"));
            Assert.Equal("great-grandson", Text("SSS"));
            Assert.Equal("uncle", Text("PB"));
            // Cousin degree and removal come from the role: PGC is a 1st cousin, PPGCC a 2nd
            // cousin, and PGCC a 1st cousin once removed.
            Assert.Equal("1st cousin", Text("PGC"));
            Assert.Equal("2nd cousin", Text("PPGCC"));
            Assert.Equal("1st cousin 1x removed", Text("PGCC"));
            Assert.Equal("father's sister's husband", Text("FZH"));
        }

        [Fact]
        public void Default_SelfAndUnrelated_AndKindOfRelationship()
        {
            var me = new object();
            // When Ego is Other the text is self, and a null kinship reads as unrelated.
            Assert.Equal("self", Text(Kinship(me, me, "I")));
            Assert.Equal("unrelated", Text(null));
            Assert.Equal("father", Text(Kinship(me, new object(), "F")));

            var adopted = new Mock<IKinship>();
            adopted.Setup(k => k.Ego).Returns(me);
            adopted.Setup(k => k.Other).Returns(new object());
            adopted.Setup(k => k.Role).Returns("F");
            // Each relationship on the role path is asked for its kind. Kinds that are not empty
            // are added in parentheses, and the empty one for ID 5 is left out.
            adopted.Setup(k => k.GetRoleRelationshipIds()).Returns(new RelationshipID[] { 4, 5 });
            adopted.Setup(k => k.GetRelationshipKind(KinshipFormatInfo.ShortRelationshipNature, 4)).Returns("adopted");
            adopted.Setup(k => k.GetRelationshipKind(KinshipFormatInfo.ShortRelationshipNature, 5)).Returns("");
            Assert.Equal("father (adopted)", KinshipFormatInfo.Default.Format(KinshipFormatInfo.ShortRelationshipNature, adopted.Object, null));
        }

        [Fact]
        public void LocalizedConverters_ConvertValuesToTextAndBack()
        {
            var nature = TypeDescriptor.GetConverter(typeof(RelationshipNature));
            string adopted = nature.ConvertToString(RelationshipNature.Adopted);
            Assert.Equal(RelationshipNature.Adopted, nature.ConvertFromString(adopted));
            // Besides display text, the plain enum name is also accepted.
            Assert.Equal(RelationshipNature.Step, nature.ConvertFromString("Step"));

            var status = TypeDescriptor.GetConverter(typeof(RelationshipStatus));
            Assert.Equal(RelationshipStatus.Divorced, status.ConvertFromString(status.ConvertToString(RelationshipStatus.Divorced)));

            var sex = TypeDescriptor.GetConverter(typeof(Sex));
            string female = sex.ConvertToString(Sex.Female);
            Assert.False(string.IsNullOrEmpty(female));
            Assert.Equal(Sex.Female, sex.ConvertFromString(female));
        }
    }
}
