#region Usings

using System.Collections.Generic;

using TaldaTor.Shared.Interfaces;

#endregion

namespace TaldaTor.Shared
{
    /// <summary>
    /// Class describe object container sticky notes
    /// </summary>
    public interface IStickyNoteContainer
    {
        #region Sticky notes

        /// <summary>
        /// Gets sticky note manager
        /// </summary>
        StickyNoteManager StickyNoteManager { get; }

        /// <summary>
        /// Gets container's sticky note count
        /// </summary>
        /// <returns>
        /// Sticky note count
        /// </returns>
        int GetStickyNoteCount();

        /// <summary>
        /// Gets container's unread sticky note count.
        /// </summary>
        /// <returns>Unread count</returns>
        int GetUnreadStickyNoteCount();

        /// <summary>
        /// Gets container's sticky notes
        /// </summary>
        /// <returns>
        /// Sticky notes
        /// </returns>
        IList<IStickyNote> GetStickyNotes();

        /// <summary>
        /// Remove container's sticky note
        /// </summary>
        /// <param name="stickyNote">
        /// Sticky note
        /// </param>
        void RemoveStickyNote(IStickyNote stickyNote);

        /// <summary>
        /// Remove container's all sticky notes
        /// </summary>
        void RemoveAllStickyNotes();

        /// <summary>
        /// Add sticky note
        /// </summary>
        /// <param name="item">
        /// Sticky note
        /// </param>
        void AddStickyNote(IStickyNote item);

        #endregion // Sticky notes

        #region Container's data

        /// <summary>
        /// Gets name of container
        /// </summary>
        IPersonName Name { get; }

        /// <summary>
        /// Gets person ID
        /// </summary>
        int PersonId { get; }

        #endregion // Container's data
    }
}
