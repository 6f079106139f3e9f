/*
 * Settable data for a note tied to a person: its text, author details, processing status, date,
 * like and delete flags, and pending changes. The constructor sets the note's integer ID.
 */
namespace TaldaTor.Shared
{
    public partial class StickyNote : IStickyNote, TaldaTor.Shared.Interfaces.IIdentifiable<int>
    {
        public string Text { get; set; }
        public string AuthorID { get; set; }
        public string Author { get; set; }
        public string AuthorEmail { get; set; }
        public StickyNoteProcessingStatus Status { get; set; }
        public System.DateTime Date { get; set; }
        public long PersonID { get; set; }
        public string PersonName { get; set; }
        public long? AuthorPersonID { get; set; }
        public string NoteID { get; set; }
        public bool IsLiked { get; set; }
        public bool IsDeleted { get; set; }
        public StickyNoteChangesType PendingChanges { get; set; }
        public StickyNote(int Id)
        {
            this.ID = Id;
        }
    }
}
