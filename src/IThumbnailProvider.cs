/*
 * Asynchronously produces a thumbnail image for a media item and a URL.
 */
using TaldaTor.Shared.Interfaces;
using System.Drawing;
using System.Threading.Tasks;

namespace TaldaTor.Shared
{
  public interface IThumbnailProvider
  {
    Task<Image> GetThumbnail(IMedia media, string url);
  }
}
