/*
 * Fixes the generic manager to facts: FactID keys, IFact items, FactData, caller-supplied cache.
 */
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public abstract class FactManager : Manager2<FactID, IFact, FactData>
  {
    public FactManager(MyCache<IFact> cache) : base(cache)
    {
    }
  }
}
