/*
 * Fixes the generic manager to fact types: FactTypeID keys, IFactType items, FactTypeData, given
 * cache.
 */
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public abstract class FactTypeManager : Manager2<FactTypeID, IFactType, FactTypeData>
  {
    public FactTypeManager(MyCache<IFactType> cache) : base(cache)
    {
    }
  }
}
