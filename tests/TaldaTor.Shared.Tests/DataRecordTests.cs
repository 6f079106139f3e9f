/*
 * Checks the data records that copy a domain item's fields when they are built from it. Each test
 * sets up a Moq item, copies it and compares fields; a null repository or source yields default
 * values rather than an exception. IsEmpty and IsPrivate are derived from the copied content and
 * from the fact type's Info flags.
 */
using System;
using Moq;
using TaldaTor.Shared.Interfaces;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class DataRecordTests
    {
        [Fact]
        public void FactData_CopiesAFact()
        {
            var type = new Mock<IFactType>();
            type.Setup(t => t.ID).Returns(FactTypeID.Baptism);
            type.Setup(t => t.Label).Returns("Baptism");
            var date = new Mock<IDate>().Object;
            var fact = new Mock<IFact>();
            fact.Setup(f => f.ID).Returns(7);
            fact.Setup(f => f.Text).Returns("baptised");
            fact.Setup(f => f.Date).Returns(date);
            fact.Setup(f => f.Type).Returns(type.Object);

            // The copy keeps the same IDate instance, copies the type's ID and label, and its text
            // makes it non-empty.
            var data = new FactData(fact.Object);

            Assert.Equal(7, (int)data.ID);
            Assert.Equal("baptised", data.Text.ToString());
            Assert.Same(date, data.Date);
            Assert.Equal(FactTypeID.Baptism, (int)data.Type.ID);
            Assert.Equal("Baptism", data.Type.Label);
            Assert.False(data.IsEmpty);
        }

        [Fact]
        public void FactData_IsPrivateWhenTheTypeIs_AndEmptyWithoutContent()
        {
            // A default Birth fact type gives facts that are not private and have no content.
            var type = FactTypeData.GetDefault(FactTypeID.Birth);
            Assert.False(new FactData(type).IsPrivate);
            Assert.True(new FactData(type).IsEmpty);

            // Adding the Private flag to the type's Info makes new facts of that type private.
            type.Info = FactTypeInfo.HasDate | FactTypeInfo.Private;
            Assert.True(new FactData(type).IsPrivate);
        }

        [Fact]
        public void NoteAndTaskData_CopyTheirItem_TaskDueDateKeepsTheDay()
        {
            var note = new Mock<INote>();
            note.Setup(n => n.ID).Returns(3);
            note.Setup(n => n.Type).Returns(NoteType.Research);
            note.Setup(n => n.Text).Returns("look here");
            var noteData = new NoteData(note.Object);
            Assert.Equal(3, (int)noteData.ID);
            Assert.Equal(NoteType.Research, noteData.Type);
            Assert.Equal("look here", noteData.Text);

            var task = new Mock<ITask>();
            // The time of day 15:30 is dropped; TaskData keeps only the date.
            task.Setup(t => t.DueDate).Returns(new DateTime(2020, 5, 6, 15, 30, 0));
            task.Setup(t => t.Text).Returns("call");
            var taskData = new TaskData(task.Object);
            Assert.Equal(new DateTime(2020, 5, 6), taskData.DueDate);
            Assert.Equal("call", taskData.Text);
            // DueDate is nullable and can be cleared.
            taskData.DueDate = null;
            Assert.Null(taskData.DueDate);
        }

        [Fact]
        public void RepositoryAndMasterSourceData_CopyAndClone()
        {
            var repo = new Mock<IRepository>();
            repo.Setup(r => r.ID).Returns(4);
            repo.Setup(r => r.Name).Returns("Archive");
            Assert.Equal("Archive", new RepositoryData(repo.Object).Name);
            // A null repository gives ID 0, and a null source gives no RepositoryID.
            Assert.Equal(0, (int)new RepositoryData(null).ID);

            var source = new Mock<IMasterSource>();
            source.Setup(s => s.ID).Returns(9);
            source.Setup(s => s.Title).Returns("Parish register");
            source.Setup(s => s.Repository).Returns(repo.Object);
            var data = new MasterSourceData(source.Object);
            // Clone gives a separate MasterSourceData with the same title and the repository's ID,
            // 4.
            var clone = (MasterSourceData)data.Clone();
            Assert.NotSame(data, clone);
            Assert.Equal("Parish register", clone.Title);
            Assert.Equal(4, (int)clone.RepositoryID.Value);
            Assert.Null(new MasterSourceData(null).RepositoryID);
        }

        [Fact]
        public void MediaData_CopiesTheParentChain_AndIsEmptyWithoutText()
        {
            var parent = new Mock<IMedia>();
            parent.Setup(m => m.Caption).Returns("Album");
            var media = new Mock<IMedia>();
            media.Setup(m => m.ID).Returns(5);
            media.Setup(m => m.Filename).Returns("a.jpg");
            media.Setup(m => m.Parent).Returns(parent.Object);

            // The parent media is copied into ParentMediaData, so its caption can be read from the
            // child's data.
            var data = new MediaData(media.Object);
            Assert.Equal("a.jpg", data.Filename);
            Assert.Equal("Album", data.ParentMediaData.Caption);
            // Data copied from a media with a file name is not empty, while data with only Type
            // set is, and so is null.
            Assert.False(MediaData.IsEmpty(data));
            Assert.True(MediaData.IsEmpty(new MediaData { Type = "photo" }));
            Assert.True(MediaData.IsEmpty(null));
        }
    }
}
