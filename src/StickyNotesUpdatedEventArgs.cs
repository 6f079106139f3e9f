/*
 * Event data for note changes of one person: added and updated notes are passed whole, deleted
 * notes only by ID. A separate type carries a person's new note count.
 */
using System.Collections.Generic;

namespace TaldaTor.Shared
{
  public class StickyNotesUpdatedEventArgs : System.EventArgs
  {
    public TaldaTor.Shared.Interfaces.PersonID PersonID { get; set; }
    public IList<IStickyNote> Added { get; set; }
    public IList<IStickyNote> Updated { get; set; }
    public IList<int> DeletedIds { get; set; }
  }

  public class PersonStickyNoteCountChangedEventArgs : System.EventArgs
  {
    public TaldaTor.Shared.Interfaces.PersonID PersonID { get; set; }

    public int Count { get; set; }
  }
}
