namespace TaldaTor.Shared.Data
{
    /// <summary>
    /// Struct with basic info for person group (without type)
    /// </summary>
    public struct PersonGroupBaseInfo
    {
        /// <summary>
        /// Identifies a group by its ID and root person, without the group type.
        /// </summary>
        public PersonGroupBaseInfo(long groupId, long rootPersonId)
        {
            GroupId = groupId;
            RootPersonId = rootPersonId;
        }
        public long GroupId { get; }

        public long RootPersonId { get; }
    }

    /// <summary>
    /// Struct with basic info for person group (with type)
    /// </summary>
    public struct PersonGroupKeyInfo
    {
        /// <summary>
        /// The same as PersonGroupBaseInfo with the group type added.
        /// </summary>
        public PersonGroupKeyInfo(long groupId, long rootPersonId, GroupType groupType)
        {
            GroupId = groupId;
            RootPersonId = rootPersonId;
            GroupType = groupType;
        }
        public long GroupId { get; }

        public long RootPersonId { get; }

        public GroupType GroupType { get; }
    }
}
