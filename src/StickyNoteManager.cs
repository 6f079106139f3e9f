/*
 * Abstract sticky-note manager built on Manager2, keyed by int with StickyNote as its data type.
 * It declares counts, queries, read and remove operations and event raisers, all for subclasses to
 * implement. The inherited create and get-all paths are closed off: InnerCreate throws
 * NotSupportedException, and InnerGetAll throws it too and is sealed, so no subclass can reopen
 * it.
 */
using System;
using System.Collections.Generic;

namespace TaldaTor.Shared
{
  public abstract partial class StickyNoteManager : Manager2<int, IStickyNote, StickyNote>
  {
    public abstract int GetStickyNoteCount();
    public abstract int GetStickyNoteCount(StickyNoteProcessingStatus status);
    public abstract int GetReadStickyNoteCount();
    public abstract int GetUnreadStickyNoteCount();
    public abstract int GetCompletedStickyNoteCount();
    public abstract int GetUncompletedStickyNoteCount();
    public abstract int GetNotCompletedStickyNoteCountByPersonId(int personId);
    public abstract void ReadStickyNote(IStickyNote stickyNote);
    public abstract int CountStickyNotesByPersonId(int personId);
    public abstract int CountStickyNotesByCreatorEmail(string creatorEmail);
    public abstract int GetDeletedNotesCountByCreator(string creatorEmail);
    public abstract int GetDeletedNotesCount();
    public abstract void RemoveAllStickyNotes(long personId, String personName);
    public abstract IList<IStickyNote> GetNotes();
    public abstract IList<IStickyNote> GetDeletedStickyNotes();
    public abstract IList<IStickyNote> GetNotesByPersonId(int personId);
    /// <summary>
    /// The person IDs in this list are nullable, unlike the plain int person IDs taken by the other
    /// queries.
    /// </summary>
    public abstract IList<IStickyNote> GetNotesByPersonIds(IList<int?> personId);
    public abstract IList<IStickyNote> GetNotesByCreatorEmail(string creatorEmail);
    public abstract void RaiseCountChangedEvent(Int64 personId);
    public abstract void RaiseStickyNoteUpdateEvent(StickyNotesUpdatedEventArgs e);
    public abstract IList<int> GetStickyNotePersonIDs(bool includeArchived, bool includeUnassigned);
    public abstract IList<string> GetAllCreatorEmails();
    public abstract DateTime? GetLastSNCreationDate(string creatorEmail);

    public StickyNoteManager(MyCache<IStickyNote> cache)
      : base(cache)
    {
    }

    /// <summary>
    /// Unlike InnerGetAll, this method is not sealed, so a subclass may still provide creation.
    /// </summary>
    protected override IStickyNote InnerCreate(StickyNote data)
    {
      throw new NotSupportedException();
    }

    [Obsolete]
    protected sealed override IList<IStickyNote> InnerGetAll()
    {
      throw new NotSupportedException();
    }
  }
}
