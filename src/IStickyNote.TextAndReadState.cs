/*
 * Declares a sticky note's editable text and read flag, on top of its int identity.
 */
using TaldaTor.Shared.Interfaces;

using System;

namespace TaldaTor.Shared
{
    /// <summary>
    /// Sticky note information
    /// </summary>
    public partial interface IStickyNote : IIdentifiable<int>
    {
        string Text { get; set; }
        bool IsRead { get; set; }
    }
}
