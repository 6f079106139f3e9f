namespace TaldaTor.Shared.Interfaces
{
    /// <summary>
    /// Read-only view of a crop taken from SourceMedia with CropShape; no member has a setter.
    /// </summary>
    public interface IFtmCroppedMedia
    {
        string Filename { get; }

        string FileHash { get; }

        bool IsCreated { get; }

        bool HasThumbnailOnly { get; }

        bool IsImageSizeChanged { get; }

        bool IsOriginalImageChanged { get; }

        IMedia SourceMedia { get; }

        ICropShape CropShape { get; }

        bool IsNotOriginal { get; }
    }
}
