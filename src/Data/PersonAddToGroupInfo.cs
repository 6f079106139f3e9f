namespace TaldaTor.Shared.Data
{
    /// <summary>
    /// Hold information about a group full path and the person to be added inside it
    /// </summary>
    public struct PersonAddToGroupInfo
    {
        /// <summary>
        /// The get-only properties are set only here, so the value is fixed after construction. A
        /// default instance holds 0 for both IDs and the zero value of GroupType.
        /// </summary>
        public PersonAddToGroupInfo(long groupId, long personIdToAdd, GroupType groupType)
        {
            GroupId = groupId;
            PersonIdToAdd = personIdToAdd;
            GroupType = groupType;
        }

        /// <summary>
        /// The id of the group
        /// </summary>
        public long GroupId { get; }

        /// <summary>
        /// The id of the person to be added inside this group
        /// </summary>
        public long PersonIdToAdd { get; }

        /// <summary>
        /// The type of the group (ancestors, descendants, custom)
        /// </summary>
        public GroupType GroupType { get; }
    }
}
