/*
 * Keeps at most one deferred thumbnail load per media ID. InitLazy registers an AsyncLazy that
 * asks a thumbnail provider for the image. GetThumbnail awaits that registered load when one
 * exists for the media's ID, and otherwise falls back to the media's own Thumbnail property. A
 * media item therefore only takes the provider path once InitLazy has run for its ID.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Threading.Tasks;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
    public class LazyThumbnailManager
    {
        private readonly ConcurrentDictionary<MediaID, AsyncLazy<Image>> _lazies = new ConcurrentDictionary<MediaID, AsyncLazy<Image>>();

        public async Task<Image> GetThumbnail(IMedia media)
        {
            if (media == null)
            {
                throw new ArgumentNullException("media");
            }

            Image result;
            if (_lazies.ContainsKey(media.ID))
            {
                result = await _lazies[media.ID];
            }
            else
            {
                result = media.Thumbnail;
            }

            return result;
        }

        public void InitLazy(IMedia media, IThumbnailProvider provider)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            // A second InitLazy call for an ID that is already registered keeps the first load and
            // ignores the new provider.
            if (_lazies.ContainsKey(media.ID) == false)
            {
                // The filename is read now, at registration, so the provider later receives the
                // value the media had at this moment.
                var mediaFilename = media.Filename;
                var lazy = new AsyncLazy<Image>(async () => 
                        await provider.GetThumbnail(media, mediaFilename)
                    );
                _lazies[media.ID] = lazy;
            }
        }
    }
}
