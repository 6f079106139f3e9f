using TaldaTor.Shared;

using Microsoft.Practices.EnterpriseLibrary.Caching;

using System;
using System.Collections.Generic;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
    /// <summary>
    /// Null lists mean that nothing is set. The sender decides whether empty lists are used
    /// instead.
    /// </summary>
    public class StickyNotesUpdatedEventArgs : EventArgs
    {
        public PersonID PersonID { get; set; }
        public IList<IStickyNote> Added { get; set; }
        public IList<IStickyNote> Updated { get; set; }
        public IList<int> DeletedIds { get; set; }
    }

    public class PersonStickyNoteCountChangedEventArgs : EventArgs
    {
        public PersonID PersonID { get; set; }
        public int Count { get; set; }
    }

    /// <summary>
    /// The base manager keyed by int ID, caching IStickyNote instances built as StickyNote.
    /// </summary>
    public abstract class StickyNoteManager : Manager2<Int32, IStickyNote, StickyNote>
    {
        /// <summary>
        /// Occurs when the sticky notes created, updated or deleted.
        /// </summary>
        public abstract event EventHandler<StickyNotesUpdatedEventArgs> StickyNotesUpdated;
        
        /// <summary>
        /// Occurs when person count of sticky notes is changed
        /// </summary>
        public abstract event EventHandler<PersonStickyNoteCountChangedEventArgs> PersonStickyNoteCountChanged;

        public StickyNoteManager(MyCache<IStickyNote> cache)
            : base(cache)
        {

        }

        public abstract int GetUnreadStickyNoteCount(Int32 personId);

        public abstract void ReadStickyNote(IStickyNote stickyNote);

        public abstract Int32 CountStickyNotesByPersonId(Int32 personId);

        /// <summary>
        /// Takes a long person ID, while the count and query methods take Int32.
        /// </summary>
        public abstract void RemoveAllStickyNotes(long personId);
        public abstract IList<IStickyNote> GetNotesByPersonId(Int32 personId);
        /// <summary>
        /// Null means the processed state of the note is not known.
        /// </summary>
        public abstract bool? GetIsProcessedByStickyNoteId(int stickyNoteId);

        public abstract void RaiseCountChangedEvent(long personId);

        public abstract void RaiseStickyNoteUpdateEvent(StickyNotesUpdatedEventArgs e);
    }
}
