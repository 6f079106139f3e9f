/*
 * Checks Manager over Tag items keyed by TagID: attach, get by ID, search by predicate, count and
 * detach. The constructor takes two delegates. NewManager passes an identity function and a cast
 * to Tag, and a manager built with both null throws NotImplementedException from Create and
 * Undelete.
 */
using System;
using TaldaTor.Shared.Interfaces;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class ManagerTests
    {
        private static Manager<TagID, ITag, Tag> NewManager()
        {
            return new Manager<TagID, ITag, Tag>(data => data, item => (Tag)item);
        }

        [Fact]
        public void Manager_AttachGetFindCountDetach()
        {
            var manager = NewManager();
            var red = new Tag { ID = 1, Name = "red" };
            var blue = new Tag { ID = 2, Name = "blue" };
            manager.Attach(red);
            manager.Attach(blue);

            Assert.Same(blue, manager.Get(2));
            // An ID that is not attached gives null rather than an exception.
            Assert.Null(manager.Get(3));
            Assert.Equal(2, manager.Count);

            Predicate<ITag> match = t => t.Name == "green";
            // A multicast Predicate returns only its last delegate's result, so match effectively
            // tests for blue.
            match += t => t.Name == "blue";
            Assert.Same(blue, manager.Find(match));
            Assert.Single(manager.FindAll(match));
            Assert.Null(manager.Find(t => t.Name == "green"));

            // After Detach, the ID no longer resolves and Count drops from 2 to 1.
            manager.Detach(red);
            Assert.Null(manager.Get(1));
            Assert.Equal(1, manager.Count);
        }

        [Fact]
        public void Manager_AttachingTheSameIdTwiceThrows()
        {
            var manager = NewManager();
            manager.Attach(new Tag { ID = 1 });
            // A second item with an already attached ID is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => manager.Attach(new Tag { ID = 1 }));
        }

        [Fact]
        public void Manager_OperationWithoutDelegateThrowsNotImplemented()
        {
            var manager = new Manager<TagID, ITag, Tag>(null, null);
            Assert.Throws<NotImplementedException>(() => manager.Create(new Tag()));
            Assert.Throws<NotImplementedException>(() => manager.Undelete(new Tag()));
        }
    }
}
