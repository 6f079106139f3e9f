/*
 * Exposes read-only state of a crop from a source media item: file, hash, crop shape and change
 * flags.
 */
namespace TaldaTor.Shared.Interfaces
{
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
