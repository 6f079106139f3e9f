namespace TaldaTor.Shared.Interfaces
{
  /// <summary>Indicates item type of the latest history item in order to archive it to the tree vault.</summary>
  public enum HistoryEntryType
  {
    Person,

    Place,

    Media,

    Source,
    
    /// <summary>
    /// None is last, with value 4, so default(HistoryEntryType) is Person, not None.
    /// </summary>
    None
  }
}
