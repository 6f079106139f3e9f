using TaldaTor.Shared.Interfaces;
using System.Collections.Generic;

namespace TaldaTor.Shared
{
  public interface IStickyNoteContainer
  {
    StickyNoteManager StickyNoteManager { get; }

    int GetStickyNoteCount();

    int GetUnreadStickyNoteCount();

    IList<IStickyNote> GetStickyNotes();

    void RemoveStickyNote(IStickyNote stickyNote);

    void AddStickyNote(IStickyNote item);

    void RemoveAllStickyNotes();

    IPersonName Name { get; }

    /// <summary>
    /// An int, while IStickyNote.PersonID is long, so values need converting between the two.
    /// </summary>
    int PersonId { get; }
  }
}
