/*
 * Abstract Manager2 base for master sources, keyed by SourceID with MasterSourceData, that passes
 * its cache on to the base.
 */
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public abstract class SourceManager : Manager2<SourceID, IMasterSource, MasterSourceData>
  {
    public SourceManager(MyCache<IMasterSource> cache) : base(cache)
    {
    }
  }
}
