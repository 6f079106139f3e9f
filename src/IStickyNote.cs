/*
 * An editable sticky note keyed by an int ID. It holds author details, a processing status, a
 * date, the person it is attached to, liked and deleted flags, and pending-change flags.
 */
using TaldaTor.Shared.Interfaces;
using System;

namespace TaldaTor.Shared
{
  public partial interface IStickyNote : IIdentifiable<int>
  {
    string AuthorID { get; set; }    

    string Author { get; set; }

    string AuthorEmail { get; set; }

    StickyNoteProcessingStatus Status { get; set; }

    DateTime Date { get; set; }

    long PersonID { get; set; }

    string PersonName { get; set; }

    long? AuthorPersonID { get; set; }

    string NoteID { get; set; }

    bool IsLiked { get; set; }

    bool IsDeleted { get; set; }

    StickyNoteChangesType PendingChanges { get; set; }
  }
}
