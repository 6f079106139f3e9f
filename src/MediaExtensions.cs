/*
 * Null-tolerant wrappers that let a media item use a LazyThumbnailManager. With no manager, the
 * thumbnail comes straight from the media, or is null when the media is null too.
 */
using System.Drawing;
using System.Threading.Tasks;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public static class MediaExtensions
  {
    public static Task<Image> LazyThumbnail(this IMedia media, LazyThumbnailManager manager)
    {
      Task<Image> returnValue = manager?.GetThumbnail(media);
      // This is null only when there is no manager; a manager given null media returns a faulted
      // task instead.
      if (returnValue == null)
      {
        returnValue = Task.FromResult(media?.Thumbnail);
      }

      return returnValue;
    }

    public static void InitLazyThumbnail(this IMedia media, LazyThumbnailManager manager, IThumbnailProvider provider)
    {
      manager?.InitLazy(media, provider);
    }
  }
}
