/*
 * Pins down how the Manager2 managers use the cache they are given: found items are cached under
 * their id as a string, misses and id 0 are not, Create keeps an entry already cached, Delete
 * removes it and Dispose flushes the cache with dispose set. DictionaryCache is a MyCache that
 * tests can look into directly. Notes and People implement the Inner* hooks over in-memory data
 * and record each InnerGet, so a test can tell a cache hit from a store read. The last tests cover
 * PersonManager.Create defaults and MediaManager's lookup by file name through a Moq subclass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using Moq;
using Moq.Protected;
using TaldaTor.Shared.Interfaces;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class CachedManagerTests
    {
        /// <summary>The cache a caller hands in: a plain dictionary.</summary>
        private class DictionaryCache<T> : MyCache<T>
        {
            public readonly Dictionary<string, T> Items = new Dictionary<string, T>();
            public bool FlushedWithDispose;
            /// <summary>
            /// Gives default, null for reference types, on a missing key instead of throwing, so a
            /// test can assert that an entry is gone.
            /// </summary>
            public override T this[string key] { get { T v; Items.TryGetValue(key, out v); return v; } }
            /// <summary>
            /// Priority, refresh action and expirations are ignored; Dictionary.Add throws on a
            /// duplicate key.
            /// </summary>
            public override void Add(string key, T value, CacheItemPriority priority, ICacheItemRefreshAction refreshAction, params ICacheItemExpiration[] expirations) { Items.Add(key, value); }
            public override T Remove(string key) { T v = this[key]; Items.Remove(key); return v; }
            /// <summary>
            /// Records the flag so a test can check that disposing the manager flushes with dispose
            /// set to true.
            /// </summary>
            public override void Flush(bool dispose) { FlushedWithDispose = dispose; Items.Clear(); }
            public override IList<string> GetKeys() { return Items.Keys.ToList(); }
        }

        /// <summary>
        /// Note manager over the Store list; Gets counts every InnerGet, including those reached
        /// through InnerInflate.
        /// </summary>
        private class Notes : NoteManager
        {
            public readonly List<INote> Store = new List<INote>();
            public int Gets;
            public Notes(MyCache<INote> cache) : base(cache) { }
            public override int Count { get { return Store.Count; } }
            protected override IList<INote> InnerGetAll() { return Store; }
            /// <summary>
            /// Builds a fresh mock from the data without adding it to Store, so a created note is a
            /// different instance from any stored one.
            /// </summary>
            protected override INote InnerCreate(NoteData data) { return NewNote(data.ID, data.Type); }
            /// <summary>
            /// Removes the note from Store and returns a NoteData copy of it.
            /// </summary>
            protected override NoteData InnerDelete(INote item) { Store.Remove(item); return new NoteData(item); }
            protected override INote InnerGet(NoteID id) { Gets++; return Store.FirstOrDefault(n => n.ID.Equals(id)); }
            protected override INote InnerInflate(NoteID id, object data) { return InnerGet(id); }
        }

        /// <summary>
        /// Person manager that records each id passed to InnerGet in order; InnerGet and
        /// InnerInflate make a new mock on every call, so Assert.Same between two Gets shows that
        /// an earlier result was reused.
        /// </summary>
        private class People : PersonManager
        {
            public readonly List<int> Gets = new List<int>();
            public PersonData Created;
            public override int Count { get { return 0; } }
            protected override IList<IPerson> InnerGetAll() { return new List<IPerson>(); }
            /// <summary>
            /// Keeps the PersonData the manager built, so a test can read the defaults Create
            /// filled in.
            /// </summary>
            protected override IPerson InnerCreate(PersonData data) { Created = data; return NewPerson(1); }
            protected override PersonData InnerDelete(IPerson item) { return null; }
            protected override IPerson InnerGet(int id) { Gets.Add(id); return NewPerson(id); }
            protected override IPerson InnerInflate(int id, object data) { return NewPerson(id); }
        }

        /// <summary>
        /// Abstract so that Moq can subclass it with CallBase and set up the protected InnerGet;
        /// only the name a.jpg maps to id 8, every other name to 0.
        /// </summary>
        public abstract class Media : MediaManager
        {
            protected Media() : base(null) { }
            protected override long GetMediaIdByFileName(string fileName, bool ignoreCase) { return fileName == "a.jpg" ? 8 : 0; }
        }

        /// <summary>
        /// Mock note with only ID and Type set; other members return Moq defaults.
        /// </summary>
        private static INote NewNote(NoteID id, NoteType type)
        {
            var note = new Mock<INote>();
            note.Setup(n => n.ID).Returns(id);
            note.Setup(n => n.Type).Returns(type);
            return note.Object;
        }

        /// <summary>
        /// Mock person whose IDIntegral is the given id; other members return Moq defaults.
        /// </summary>
        private static IPerson NewPerson(int id)
        {
            var person = new Mock<IPerson>();
            person.Setup(p => p.IDIntegral).Returns(id);
            return person.Object;
        }

        [Fact]
        public void Manager2_CachesGets_KeepsCachedEntryOnCreate_DeleteRemoves_DisposeFlushes()
        {
            var cache = new DictionaryCache<INote>();
            var notes = new Notes(cache);
            var first = NewNote(5, NoteType.General);
            notes.Store.Add(first);

            // The second Get is served from the cache: Gets stays at 1, and the note sits under
            // the key "5".
            Assert.Same(first, notes.Get(5));
            Assert.Same(first, notes.Get(5));
            Assert.Equal(1, notes.Gets);
            Assert.Same(first, cache["5"]);

            // InnerCreate returns a new mock for id 5, yet the cache still holds the first note,
            // so Create did not replace the cached entry.
            notes.Create(new NoteData(5, NoteType.Research, "again", false));
            Assert.Same(first, cache["5"]);

            // A miss is not cached: both Gets of 6 reach InnerGet, taking the count from 1 to 3.
            Assert.Null(notes.Get(6));
            Assert.Null(notes.Get(6));
            Assert.Equal(3, notes.Gets);

            // Delete drops the note's entry from the cache.
            notes.Delete(first);
            Assert.Null(cache["5"]);

            // An entry added straight to the cache also goes when the manager is disposed, since
            // the whole cache is flushed.
            cache.Add("9", first);
            notes.Dispose();
            Assert.True(cache.FlushedWithDispose);
            Assert.Empty(cache.Items);
        }

        [Fact]
        public void NoteManager_FindsByType()
        {
            // A null cache is accepted; Find matches on Type among the stored notes and gives null
            // when none has that type.
            var notes = new Notes(null);
            notes.Store.Add(NewNote(1, NoteType.General));
            notes.Store.Add(NewNote(2, NoteType.Research));
            Assert.Equal(2, (int)notes.Find(NoteType.Research).ID);
            Assert.Null(notes.Find(NoteType.Unknown));
        }

        [Fact]
        public void Manager2IntegralId_GetRules()
        {
            var people = new People();
            // Get by int, by numeric string and by PersonID resolve to the same person, and
            // InnerGet runs once for all three.
            var twelve = people.Get(12);
            Assert.Same(twelve, people.Get("12"));
            Assert.Same(twelve, people.Get((PersonID)12));
            Assert.Single(people.Gets);

            // Id 0 is never kept: both Gets of 0 reach InnerGet, so the recorded ids are 12, 0, 0.
            people.Get(0);
            people.Get(0);
            Assert.Equal(new[] { 12, 0, 0 }, people.Gets);

            // A string that does not parse as a number, or a null string, gives null.
            Assert.Null(people.Get("twelve"));
            Assert.Null(people.Get((string)null));
        }

        [Fact]
        public void PersonManager_CreateGivesSexUnknown()
        {
            var people = new People();
            var name = new Mock<IPersonName>().Object;
            // Create with only a name builds PersonData holding that name and Sex.Unknown, which
            // InnerCreate captures.
            people.Create(name);
            Assert.Same(name, people.Created.Name);
            Assert.Equal(Sex.Unknown, people.Created.Sex);
        }

        [Fact]
        public void MediaManager_GetsByFileName_AndReferenceCountsAreZero()
        {
            // CallBase runs MediaManager's own code, including the GetMediaIdByFileName override
            // above, while InnerGet is set up to return photo for id 8 only.
            var media = new Mock<Media> { CallBase = true };
            var photo = new Mock<IMedia>().Object;
            media.Protected().Setup<IMedia>("InnerGet", ItExpr.Is<MediaID>(id => id.Equals(8))).Returns(photo);

            // a.jpg becomes id 8 through GetMediaIdByFileName, and only that id yields photo from
            // InnerGet.
            Assert.Same(photo, media.Object.GetMediaByFileName("a.jpg"));
            // The base reference counts of media and tags are 0; the TagManager mock gets one null
            // constructor argument.
            Assert.Equal(0, media.Object.GetReferenceCount(photo));
            Assert.Equal(0, new Mock<TagManager>(MockBehavior.Default, new object[] { null }) { CallBase = true }.Object.GetReferenceCount(new Tag()));
        }
    }
}
