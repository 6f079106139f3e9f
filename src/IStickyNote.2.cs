using TaldaTor.Shared.Interfaces;

using System;

namespace TaldaTor.Shared
{
    /// <summary>
    /// Sticky note information
    /// </summary>
    public interface IStickyNote : IIdentifiable<int>
    {
        /// <summary>
        /// Notes belong to one person through PersonID. AuthorPersonID is null when the author is
        /// not linked to a person.
        /// </summary>
        string Text { get; set; }
        string AuthorID { get; set; }
        string Author { get; set; }
        string AuthorEmail { get; set; }
        bool IsRead { get; set; }
        DateTime Date { get; set; }
        long PersonID { get; set; }
        long? AuthorPersonID { get; set; }
        string NoteID { get; set; }
    }
}
