namespace TaldaTor.Shared
{
  /// <summary>Area of the source to be examined during the filtering process.</summary>
  public enum FilterPart
  {
    /// <summary>
    /// Values follow position from 0, so StickyNotes is 14. Add new parts at the end.
    /// </summary>
    Description,

    Date,

    Place,

    AllFact,

    Note,

    Media,

    MediaInfo,

    MediaNote,

    SourceInfo,

    SourceNote,

    SpouseCount,

    UnionRelationshipType,

    ChildRelationshipType,

    RelationshipStatus,

    StickyNotes
  }
}
