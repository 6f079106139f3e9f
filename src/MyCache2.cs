/*
 * Abstract keyed cache contract built on Enterprise Library caching types. The shorter Add
 * overloads forward to the full abstract Add with no refresh action and no expirations, the
 * two-argument one also using priority None. The parameterless Flush forwards with dispose set to
 * false.
 */
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Caching;

namespace TaldaTor.Shared
{
  public abstract class MyCache2<Key, Value>
  {
    public abstract Value this[Key key] { get; }

    public virtual void Add(Key key, Value value)
    {
      Add(key, value, CacheItemPriority.None, null);
    }

    public virtual void Add(Key key, Value value, CacheItemPriority priority)
    {
      Add(key, value, priority, null);
    }

    public abstract void Add(Key key, Value value, CacheItemPriority priority, ICacheItemRefreshAction refreshAction, params ICacheItemExpiration[] expirations);

    public abstract Value Remove(Key key);

    public void Flush()
    {
      Flush(false);
    }

    public abstract void Flush(bool dispose);

    public abstract IList<Key> GetKeys();
  }
}
