namespace TaldaTor.Shared.Data
{
    /// <summary>
    /// How a colored group was formed; the explicit values pin each member to a fixed number.
    /// </summary>
    public enum GroupType
    {
        Custom = 0,
        SinglePerson = 1,
        Ancestors = 2,
        Descendants = 3,
        FourColorAncestors = 4,
        /// <summary>
        /// FF, FM, MF and MM name the four subgroups of the four-color ancestor scheme.
        /// </summary>
        FourColorSubgroupFF = 5,
        FourColorSubgroupFM = 6,
        FourColorSubgroupMF = 7,
        FourColorSubgroupMM = 8,
        AncestorsDescendants = 9,
        FourColorAncestorsDescendants = 10
    }
}
