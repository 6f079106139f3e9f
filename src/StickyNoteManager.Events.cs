using TaldaTor.Shared;

using Microsoft.Practices.EnterpriseLibrary.Caching;

using System;
using System.Collections.Generic;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
    /// <summary>
    /// The base manager keyed by int ID, caching IStickyNote instances built as StickyNote.
    /// </summary>
    public abstract partial class StickyNoteManager : Manager2<Int32, IStickyNote, StickyNote>
    {
        /// <summary>
        /// Occurs when the sticky notes created, updated or deleted.
        /// </summary>
        public abstract event EventHandler<StickyNotesUpdatedEventArgs> StickyNotesUpdated;
        
        /// <summary>
        /// Occurs when person count of sticky notes is changed
        /// </summary>
        public abstract event EventHandler<PersonStickyNoteCountChangedEventArgs> PersonStickyNoteCountChanged;

        public abstract int GetUnreadStickyNoteCount(Int32 personId);

        /// <summary>
        /// Takes a long person ID, while the count and query methods take Int32.
        /// </summary>
        public abstract void RemoveAllStickyNotes(long personId);
        /// <summary>
        /// Null means the processed state of the note is not known.
        /// </summary>
        public abstract bool? GetIsProcessedByStickyNoteId(int stickyNoteId);
    }
}
