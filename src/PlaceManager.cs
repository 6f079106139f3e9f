/*
 * Fixes the generic manager to places: PlaceID keys, IPlace items, Place data, given cache.
 */
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public abstract class PlaceManager : Manager2<PlaceID, IPlace, Place>
  {
    public PlaceManager(MyCache<IPlace> cache) : base(cache)
    {
    }
  }
}
