/*
 * Checks FamilyInfo, a cursor over one family with four slots: FocusPerson, Union, Child and
 * Parents. Persons and relationships are Moq mocks whose Equals is reference identity, so
 * FamilyInfo equality means the same mock objects sit in the same slots. Each move (left to a
 * parent, right to a child, across to a spouse) returns a new FamilyInfo. Each Try variant returns
 * false and hands back an equal but distinct copy when the target is missing. Further tests cover
 * surname suggestion from hyphenated names, listing the parent persons, and equality and hashing.
 */
using Moq;
using TaldaTor.Shared.Interfaces;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class FamilyInfoTests
    {
        /// <summary>
        /// Equals is set up as reference identity because FamilyInfo compares its members through
        /// it. The FamilyName setup relies on Moq's recursive mocking of Name.
        /// </summary>
        private static IPerson P(string surname = null, Sex sex = Sex.Male, IRelationship parents = null)
        {
            var m = new Mock<IPerson>();
            m.Setup(p => p.Equals(It.IsAny<IPerson>())).Returns((IPerson o) => ReferenceEquals(o, m.Object));
            m.Setup(p => p.Sex).Returns(sex);
            m.Setup(p => p.Name.FamilyName).Returns(surname);
            m.Setup(p => p.GetPreferredParents()).Returns(parents);
            return m.Object;
        }

        private static IRelationship R(IPerson primary, IPerson secondary)
        {
            var m = new Mock<IRelationship>();
            m.Setup(r => r.Equals(It.IsAny<IRelationship>())).Returns((IRelationship o) => ReferenceEquals(o, m.Object));
            m.Setup(r => r.Primary).Returns(primary);
            m.Setup(r => r.Secondary).Returns(secondary);
            return m.Object;
        }

        /// <summary>
        /// The focus person becomes Primary of a union with the spouse, or there is no union when
        /// the spouse is null.
        /// </summary>
        private static string Suggest(IPerson focus, IPerson spouse, string role) =>
            new FamilyInfo { FocusPerson = focus, Union = spouse == null ? null : R(focus, spouse) }.SuggestSurname(role);

        [Fact]
        public void ShiftLeft_MovesToFatherOrMother_TryFailsOnEmptySlot()
        {
            var grandParents = R(P(), P());
            IPerson father = P(parents: grandParents), mother = P(sex: Sex.Female);
            var parents = R(father, mother);
            var child = P(parents: parents);

            // Moving to the father turns the old focus into Child and the parents' relationship
            // into Union. The father's own preferred parents fill Parents.
            Assert.Equal(new FamilyInfo { Child = child, Union = parents, FocusPerson = father, Parents = grandParents },
                new FamilyInfo { FocusPerson = child }.ShiftLeft(FamilyInfo.Branch.PATERNAL));
            // The mother has no preferred parents set up, so Parents stays null.
            Assert.Equal(new FamilyInfo { Child = child, Union = parents, FocusPerson = mother },
                new FamilyInfo { FocusPerson = child }.ShiftLeft(FamilyInfo.Branch.MATERNAL));

            // The parents' Primary is null, so the paternal move has no target.
            var orphan = new FamilyInfo { FocusPerson = P(parents: R(null, mother)) };
            Assert.False(orphan.TryShiftLeft(FamilyInfo.Branch.PATERNAL, out FamilyInfo same));
            Assert.NotSame(orphan, same);
            Assert.Equal(orphan, same);
        }

        [Fact]
        public void ShiftRight_MovesToChild_TryFailsWithoutChild()
        {
            IPerson child = P(), grandChild = P();
            var childUnion = R(child, P());
            // ShiftRight reads the new focus person's preferred relationship to fill the new
            // Union.
            Mock.Get(child).Setup(p => p.GetPreferredRelationship()).Returns(childUnion);
            var union = R(P(), P());

            // The old Union becomes Parents, and the grandchild passed in becomes Child.
            Assert.Equal(new FamilyInfo { Child = grandChild, FocusPerson = child, Union = childUnion, Parents = union },
                new FamilyInfo { FocusPerson = union.Primary, Union = union, Child = child }.ShiftRight(grandChild));

            var noChild = new FamilyInfo { FocusPerson = union.Primary, Union = union };
            Assert.False(noChild.TryShiftRight(grandChild, out FamilyInfo same));
            Assert.NotSame(noChild, same);
            Assert.Equal(noChild, same);
        }

        [Fact]
        public void SwapSpouse_MovesToPartner_TryFailsWithEmptySlot()
        {
            var wifeParents = R(P(), P());
            IPerson husband = P(), wife = P(sex: Sex.Female, parents: wifeParents), child = P();
            var union = R(husband, wife);

            // After the swap, Union is left unset and Parents is the wife's preferred parents;
            // Child carries over unchanged.
            Assert.Equal(new FamilyInfo { FocusPerson = wife, Parents = wifeParents, Child = child },
                new FamilyInfo { FocusPerson = husband, Union = union, Child = child }.SwapSpouse());
            // The swap also works from the Secondary side, giving back the husband.
            Assert.Same(husband, new FamilyInfo { FocusPerson = wife, Union = union }.SwapSpouse().FocusPerson);

            var single = new FamilyInfo { FocusPerson = husband, Union = R(husband, null) };
            Assert.False(single.TrySwapSpouse(out FamilyInfo same));
            Assert.NotSame(single, same);
            Assert.Equal(single, same);
        }

        [Fact]
        public void SuggestSurname_ForChild_CombinesHyphenatedNames()
        {
            var father = P("A-B");
            // Each parent gives the first part of their hyphenated name: A-B and C-D give A-C, and
            // a plain C counts as a one-part name. A spouse with three parts (X-Y-Z) makes the
            // father's whole name A-B be kept. With no spouse the second half is left blank (A-),
            // and an unhyphenated Smith is kept whole.
            Assert.Equal("A-C", Suggest(father, P("C-D"), KinshipRole.Son));
            Assert.Equal("A-C", Suggest(father, P("C"), KinshipRole.Child));
            Assert.Equal("A-B", Suggest(father, P("X-Y-Z"), KinshipRole.Son));
            Assert.Equal("A-", Suggest(father, null, KinshipRole.Son));
            Assert.Equal("Smith", Suggest(P("Smith"), null, KinshipRole.Son));
            // With a female focus, the husband's part still comes first (A-C). With no husband the
            // first half is left blank (-C).
            Assert.Equal("A-C", Suggest(P("C-D", Sex.Female), father, KinshipRole.Daughter));
            Assert.Equal("-C", Suggest(P("C-D", Sex.Female), null, KinshipRole.Daughter));
        }

        [Fact]
        public void SuggestSurname_ForParent_SplitsHyphenatedName()
        {
            // For a parent, the focus name A-B is split: the father gets A- and the mother gets
            // B-. With an unhyphenated Smith, the father gets the whole name and the mother gets
            // nothing.
            Assert.Equal("A-", Suggest(P("A-B"), null, KinshipRole.Father));
            Assert.Equal("B-", Suggest(P("A-B"), null, KinshipRole.Mother));
            Assert.Equal("Smith", Suggest(P("Smith"), null, KinshipRole.Father));
            Assert.Equal("", Suggest(P("Smith"), null, KinshipRole.Mother));
        }

        [Fact]
        public void ParentsPersons_ListsKnownParentsThenUnion()
        {
            IPerson grandFather = P(), father = P(), mother = P();
            var family = new FamilyInfo { Parents = R(grandFather, null), Union = R(father, mother) };

            // The missing Secondary of Parents is skipped, and Parents' persons come before the
            // Union's.
            Assert.Equal(new[] { grandFather, father, mother }, family.ParentsPersons());
        }

        [Fact]
        public void Equals_ComparesEveryMember_HashXorsTheIDs()
        {
            IPerson focus = P(), child = P();
            var union = R(focus, P());
            Mock.Get(focus).Setup(p => p.ID).Returns(5);
            Mock.Get(union).Setup(r => r.ID).Returns(3);
            var a = new FamilyInfo { FocusPerson = focus, Union = union, Child = child };

            Assert.True(a.Equals(a.Clone()));
            // Leaving Child unset makes the objects unequal, so Child is compared even though the
            // hash below only uses the two IDs.
            Assert.False(a.Equals(new FamilyInfo { FocusPerson = focus, Union = union }));
            Assert.False(a.Equals(null));
            // Focus ID 5 and union ID 3 give a hash of 5 ^ 3 = 6.
            Assert.Equal(5 ^ 3, a.GetHashCode());
        }
    }
}
