/*
 * Fixes the generic manager to publications: PublicationID keys, IPublication items,
 * IPublicationInfo data, given cache.
 */
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public abstract class PublicationManager : Manager2<PublicationID, IPublication, IPublicationInfo>
  {
    public PublicationManager(MyCache<IPublication> cache) : base(cache)
    {
    }
  }
}
