using System;

namespace TaldaTor.Shared
{
    /// <summary>
    /// Sticky note data
    /// </summary>
    public class StickyNote : IStickyNote
    {
        /// <summary>
        /// The setter is private, so the ID is fixed by the constructor.
        /// </summary>
        public int ID { get; private set; }
        public string Text { get; set; }
        public string AuthorID { get; set; }
        public string Author { get; set; }
        public string AuthorEmail { get; set; }
        public bool IsRead { get; set; }
        public DateTime Date { get; set; }
        public long PersonID { get; set; }
        public long? AuthorPersonID { get; set; }
        public string NoteID { get; set; }

        /// <summary>
        /// A parameterless constructor kept private, so code outside the class must supply an ID.
        /// </summary>
        private StickyNote()
        {
        }

        public StickyNote(int Id)
        {
            ID = Id;
        }
    }
}
