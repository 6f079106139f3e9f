using Moq;
using TaldaTor.Shared.Interfaces;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class FamilyInfoTests
    {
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

        [Fact]
        public void ShiftLeft_MovesToFatherOrMotherWithTheirParents()
        {
            var grandParents = R(P(), P());
            var father = P(parents: grandParents);
            var mother = P(sex: Sex.Female);
            var parents = R(father, mother);
            var child = P(parents: parents);

            var up = new FamilyInfo { FocusPerson = child }.ShiftLeft(FamilyInfo.Branch.PATERNAL);
            Assert.Same(child, up.Child);
            Assert.Same(parents, up.Union);
            Assert.Same(father, up.FocusPerson);
            Assert.Same(grandParents, up.Parents);

            var maternal = new FamilyInfo { FocusPerson = child }.ShiftLeft(FamilyInfo.Branch.MATERNAL);
            Assert.Same(mother, maternal.FocusPerson);
            Assert.Null(maternal.Parents);
        }

        [Fact]
        public void TryShiftLeft_FailsOnEmptyParentSlot_ReturnsFalseAndClone()
        {
            var family = new FamilyInfo { FocusPerson = P(parents: R(null, P())) };

            Assert.False(family.TryShiftLeft(FamilyInfo.Branch.PATERNAL, out FamilyInfo result));
            Assert.NotSame(family, result);
            Assert.Same(family.FocusPerson, result.FocusPerson);
        }

        [Fact]
        public void ShiftRight_MovesToChild_TryFailsWithoutChild()
        {
            var child = P();
            var childUnion = R(child, P());
            Mock.Get(child).Setup(p => p.GetPreferredRelationship()).Returns(childUnion);
            var union = R(P(), P());
            var grandChild = P();

            var right = new FamilyInfo { FocusPerson = union.Primary, Union = union, Child = child }.ShiftRight(grandChild);
            Assert.Same(grandChild, right.Child);
            Assert.Same(child, right.FocusPerson);
            Assert.Same(childUnion, right.Union);
            Assert.Same(union, right.Parents);

            var noChild = new FamilyInfo { FocusPerson = union.Primary, Union = union };
            Assert.False(noChild.TryShiftRight(grandChild, out FamilyInfo same));
            Assert.NotSame(noChild, same);
            Assert.Same(union, same.Union);
        }

        [Fact]
        public void SwapSpouse_MovesToPartner_TryFailsWithEmptySlot()
        {
            var wifeParents = R(P(), P());
            var husband = P();
            var wife = P(sex: Sex.Female, parents: wifeParents);
            var child = P();
            var union = R(husband, wife);

            var swapped = new FamilyInfo { FocusPerson = husband, Union = union, Child = child }.SwapSpouse();
            Assert.Same(wife, swapped.FocusPerson);
            Assert.Same(wifeParents, swapped.Parents);
            Assert.Same(child, swapped.Child);
            Assert.Same(husband, new FamilyInfo { FocusPerson = wife, Union = union }.SwapSpouse().FocusPerson);

            var single = new FamilyInfo { FocusPerson = husband, Union = R(husband, null) };
            Assert.False(single.TrySwapSpouse(out FamilyInfo same));
            Assert.NotSame(single, same);
            Assert.Same(husband, same.FocusPerson);
        }

        private static string Suggest(IPerson focus, IPerson spouse, string role) =>
            new FamilyInfo { FocusPerson = focus, Union = spouse == null ? null : R(focus, spouse) }.SuggestSurname(role);

        [Fact]
        public void SuggestSurname_ForChild_CombinesHyphenatedNames()
        {
            var father = P("A-B");
            Assert.Equal("A-C", Suggest(father, P("C-D"), KinshipRole.Son));
            Assert.Equal("A-C", Suggest(father, P("C"), KinshipRole.Child));
            Assert.Equal("A-B", Suggest(father, P("X-Y-Z"), KinshipRole.Son));
            Assert.Equal("A-", Suggest(father, null, KinshipRole.Son));
            Assert.Equal("Smith", Suggest(P("Smith"), null, KinshipRole.Daughter));
            Assert.Equal("A-C", Suggest(P("C-D", Sex.Female), father, KinshipRole.Daughter));
            Assert.Equal("-C", Suggest(P("C-D", Sex.Female), null, KinshipRole.Daughter));
        }

        [Fact]
        public void SuggestSurname_ForParent_SplitsHyphenatedName()
        {
            Assert.Equal("A-", Suggest(P("A-B"), null, KinshipRole.Father));
            Assert.Equal("B-", Suggest(P("A-B"), null, KinshipRole.Mother));
            Assert.Equal("Smith", Suggest(P("Smith"), null, KinshipRole.Father));
            Assert.Equal("", Suggest(P("Smith"), null, KinshipRole.Mother));
            Assert.Equal("", Suggest(P("Smith"), null, KinshipRole.Spouse));
        }

        [Fact]
        public void ParentsPersons_ListsKnownParentsThenUnion()
        {
            IPerson grandFather = P(), father = P(), mother = P();
            var family = new FamilyInfo { Parents = R(grandFather, null), Union = R(father, mother) };

            Assert.Equal(new[] { grandFather, father, mother }, family.ParentsPersons());
        }

        [Fact]
        public void Equals_ComparesEveryMember_EqualViewsHashAlike()
        {
            IPerson focus = P(), child = P();
            var union = R(focus, P());
            var a = new FamilyInfo { FocusPerson = focus, Union = union, Child = child };
            var b = new FamilyInfo { FocusPerson = focus, Union = union, Child = child };

            Assert.True(a.Equals(b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            Assert.True(a.Equals(a.Clone()));
            Assert.False(a.Equals(new FamilyInfo { FocusPerson = focus, Union = union }));
            Assert.False(a.Equals(new FamilyInfo { FocusPerson = focus, Union = union, Child = child, Parents = union }));
            Assert.False(a.Equals(null));
        }
    }
}
