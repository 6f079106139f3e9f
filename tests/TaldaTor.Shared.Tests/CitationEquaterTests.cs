/*
 * Checks how CitationEquater copies citations and compares citations and master sources. Master
 * and Citation build Moq objects whose fields are fixed except the title and the footnote, so each
 * comparison varies a single field. Every master shares the one Archive repository, which lets the
 * copy test see whether the repository is copied or shared.
 */
using Moq;
using TaldaTor.Shared.Interfaces;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class CitationEquaterTests
    {
        /// <summary>
        /// One repository for every master, so repositories never differ between masters and the
        /// copy's repository can be checked by identity.
        /// </summary>
        private static readonly IRepository Archive = Mock.Of<IRepository>();

        /// <summary>
        /// Mock.Of with a predicate sets each property named in it; masters with the same title
        /// differ only by identity.
        /// </summary>
        private static IMasterSource Master(string title) => Mock.Of<IMasterSource>(m =>
            m.Title == title && m.Author == "Author" && m.CallNumber == "CN" && m.Comment == "Comment" &&
            m.PublishDate == "1900" && m.PublisherLocation == "London" && m.PublisherName == "Press" &&
            m.Repository == Archive);

        /// <summary>
        /// The footnote has a default, so two citations built alike differ only by reference or by
        /// the footnote passed in.
        /// </summary>
        private static ICitation Citation(IMasterSource master, string footnote = "Footnote") => Mock.Of<ICitation>(c =>
            c.Abbreviation == "Abbr" && c.CitationText == "Text" && c.Footnote == footnote && c.Location == "p. 12" &&
            c.PID == 7 && c.Url == "u" && c.Master == master);

        [Fact]
        public void CopyCitation_CopiesFieldsIntoNewMaster()
        {
            var original = Citation(Master("Census"));

            var copy = CitationEquater.CopyCitation(original);

            // The copy equals the original field by field yet has a new master object; the
            // repository is not copied but shared by reference.
            Assert.True(CitationEquater.AreEqual(original, copy));
            Assert.NotSame(original.Master, copy.Master);
            Assert.Equal("Census", copy.Master.Title);
            Assert.Same(original.Master.Repository, copy.Master.Repository);
        }

        [Fact]
        public void CopyCitation_NullGivesNull_NoMasterStaysNull()
        {
            // A null citation copies to null, and a citation without a master copies to one whose
            // master is null.
            Assert.Null(CitationEquater.CopyCitation(null));
            Assert.Null(CitationEquater.CopyCitation(Citation(null)).Master);
        }

        [Fact]
        public void AreEqual_ComparesFieldsAndMasters_BothNullMastersEqual()
        {
            var master = Master("Census");

            // Two null masters are equal, a null against a master is not, and separate masters
            // with equal fields are equal; a different title breaks equality.
            Assert.True(CitationEquater.AreEqual((IMasterSource)null, null));
            Assert.False(CitationEquater.AreEqual(master, null));
            Assert.False(CitationEquater.AreEqual(null, master));
            Assert.True(CitationEquater.AreEqual(master, Master("Census")));
            Assert.False(CitationEquater.AreEqual(master, Master("Parish")));
            // Citations also compare their masters, so one with a master and one without differ,
            // as do citations that differ only by footnote.
            Assert.True(CitationEquater.AreEqual(Citation(null), Citation(null)));
            Assert.False(CitationEquater.AreEqual(Citation(master), Citation(null)));
            Assert.False(CitationEquater.AreEqual(Citation(master), Citation(master, "Other")));
        }
    }
}
