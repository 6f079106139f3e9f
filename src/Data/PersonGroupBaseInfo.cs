namespace TaldaTor.Shared.Data
{
    /// <summary>
    /// Holding basic information describing a group
    /// </summary>
    public struct PersonGroupBaseInfo
    {
        /// <summary>
        /// Fixed after construction; a default instance holds 0 for both IDs.
        /// </summary>
        public PersonGroupBaseInfo(long groupId, long rootPersonId)
        {
            GroupId = groupId;
            RootPersonId = rootPersonId;
        }

        /// <summary>
        /// Id of the group
        /// </summary>
        public long GroupId { get; }

        /// <summary>
        /// The id of the person at the root of the group
        /// </summary>
        public long RootPersonId { get; }
    }
}
