namespace TaldaTor.Shared.Data
{
    /// <summary>
    /// Struct with idntifier info for person to be added to group
    /// </summary>
    public struct PersonAddToGroupInfo
    {
        /// <summary>
        /// Identifies the group, the person to add and the kind of group.
        /// </summary>
        public PersonAddToGroupInfo(long groupId, long personIdToAdd, GroupType groupType)
        {
            GroupId = groupId;
            PersonIdToAdd = personIdToAdd;
            GroupType = groupType;
        }

        public long GroupId { get; }

        public long PersonIdToAdd { get; }

        public GroupType GroupType { get; }
    }
}
