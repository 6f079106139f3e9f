/*
 * Gives a sticky note an ID only the class can set, plus a read flag.
 */
using System;

namespace TaldaTor.Shared
{
    /// <summary>
    /// Sticky note data
    /// </summary>
    public partial class StickyNote : IStickyNote
    {
        public int ID { get; private set; }
        public bool IsRead { get; set; }

        private StickyNote()
        {
        }
    }
}
