/*
 * Abstract tag manager built on Manager2. GetReferences returns a new empty list unless
 * overridden, so GetReferenceCount, which counts that list, is zero by default.
 */
using System.Collections.Generic;
using TaldaTor.Shared.Interfaces;

namespace TaldaTor.Shared
{
  public abstract class TagManager : Manager2<TagID, TaldaTor.Shared.Interfaces.ITag, Tag>
  {
    public TagManager(MyCache<TaldaTor.Shared.Interfaces.ITag> cache)
      : base(cache)
    {
    }

    public virtual int GetReferenceCount(TaldaTor.Shared.Interfaces.ITag tag)
    {
      return GetReferences(tag).Count;
    }

    public virtual IList<TaldaTor.Shared.Interfaces.ITag> GetReferences(TaldaTor.Shared.Interfaces.ITag tag)
    {
      return new List<TaldaTor.Shared.Interfaces.ITag>();
    }
  }
}
