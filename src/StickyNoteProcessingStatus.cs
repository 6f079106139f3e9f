/*
 * Sticky-note processing status; Initial is zero, the default value.
 */
namespace TaldaTor.Shared
{
  public enum StickyNoteProcessingStatus
  {
    Initial,

    Viewed,

    Merged,

    Archived
  }
}
