/*
 * Long-backed bits for pending sticky-note changes; for example, Like | Deleted is 5.
 */
using System;

namespace TaldaTor.Shared
{
  [Flags]
  public enum StickyNoteChangesType : long
  {
    NoChanges = 0,

    Like = 1,

    Status = 0x2,

    Deleted = 0x4
  }
}
