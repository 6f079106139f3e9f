namespace TaldaTor.Shared
{
  /// <summary>What depth of the source should be analyzed.</summary>
  public enum FilterDepth
  {
    /// <summary>Examine the primary fact only.</summary>
    PrimaryFact,

    /// <summary>Examine the three (or five) main facts (birth, death, burial, marriage, divorce)</summary>
    SecondaryFact,

    /// <summary>Examine all facts and all assertions of the parent source.</summary>
    AllAssertions
  }
}
