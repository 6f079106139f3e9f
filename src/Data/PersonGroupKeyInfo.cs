namespace TaldaTor.Shared.Data
{
    /// <summary>
    /// Holds information used as a key for group caching
    /// </summary>
    public struct PersonGroupKeyInfo
    {
        /// <summary>
        /// With no Equals override, a cache key uses ValueType field-by-field equality, so all
        /// three values must match.
        /// </summary>
        public PersonGroupKeyInfo(long groupId, long rootPersonId, GroupType groupType)
        {
            GroupId = groupId;
            RootPersonId = rootPersonId;
            GroupType = groupType;
        }

        /// <summary>
        /// Id of the group
        /// </summary>
        public long GroupId { get; }

        /// <summary>
        /// The id of the person at the root of the group
        /// </summary>
        public long RootPersonId { get; }

        /// <summary>
        /// The group type
        /// </summary>
        public GroupType GroupType { get; }
    }
}
