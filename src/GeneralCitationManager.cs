/*
 * Abstract citation manager that hands its citation cache to the base class and requires
 * subclasses to return the unlinked citations for a source-list filter.
 */
using System.Collections.Generic;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public abstract class GeneralCitationManager : CitationManager
  {
    protected GeneralCitationManager(MyCache<ICitation> cache)
      : base(cache)
    {
    }

    public abstract IEnumerable<ICitation> GetUnlinkedCitations(SourceListFilterType filterType);
  }
}
