using TaldaTor.Shared.Interfaces;

using System;


namespace TaldaTor.Shared.CustomDataProviders

{
    /// <summary>
    /// OwnerType and OwnerId together identify the object the media file is attached to.
    /// </summary>
    public struct MediaLinkData
    {
        public int MediaLinkId { get; }

        public int MediaFileId { get; }

        public Type OwnerType { get; }

        public int OwnerId { get; }

        public int FactId { get; }

        public string Title { get; }

        public Sex PersonSex { get; }

        public MediaLinkData(int mediaLinkId, int mediaFileId, Type ownerType, int ownerId, int factId, string title, Sex sex)
        {
            MediaLinkId = mediaLinkId;
            MediaFileId = mediaFileId;
            OwnerType = ownerType;
            OwnerId = ownerId;
            FactId = factId;
            Title = title;
            PersonSex = sex;
        }
    }
}
