namespace TaldaTor.Shared.Data
{
  /// <summary>Types of person's color groups.</summary>
  public enum GroupType
  {
    /// <summary>User defined groups or not defined at all.</summary>
    Custom,

    /// <summary>Filter group includes only one person, dynamic group, link to person.</summary>
    SinglePerson,

    /// <summary>Part of ancestors passed through by "fathers' lines". The lines don't include spouses' ancestors.</summary>
    Ancestors,

    /// <summary>Part of descendants passed through by "children' lines". The lines don't include spouses' descendants.</summary>
    Descendants,

    /// <summary>All ancestors passed through by fathers' and mothers' lines including spouses' ancestors but without descendants.</summary>
    FourColorAncestors, 

    /// <summary>
    /// The four subgroups follow the QuadColor order FF, FM, MF, MM. Values follow position, so
    /// Custom is 0 and FourColorAncestorsDescendants is 10. Add new members at the end.
    /// </summary>
    FourColorSubgroupFF,

    FourColorSubgroupFM,

    FourColorSubgroupMF,

    FourColorSubgroupMM,

    /// <summary>All ancestors and descendants passed through by fathers' and mothers' lines including spouses' ancestors and descendants.</summary>
    AncestorsDescendants,

    FourColorAncestorsDescendants
  }
}
