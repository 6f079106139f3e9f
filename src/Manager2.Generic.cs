/*
 * Provides a cache-aware base for managers: Get, Create, Delete and the protected Inflate wrap
 * abstract Inner methods supplied by subclasses and keep an optional MyCache in step, keyed by the
 * string from GetCacheKey. Lookups check the cache first and fall back to the Inner method,
 * caching any non-null result; Create adds new items and Delete evicts them. Find and FindAll scan
 * the whole list from InnerGetAll with nulls removed, and disposing flushes the cache.
 */
using TaldaTor.Shared.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;

namespace TaldaTor.Shared
{
  public abstract class Manager2<TID, T, TData> : IFactory<T, TData>, IRecycler<T, TData>, IContainer<T, TID>, IHost<T>, IDisposable
    where T : IIdentifiable<TID>
  {
    #region Fields

    /// <summary>
    /// May be null, in which case every operation goes straight to the Inner methods.
    /// </summary>
    MyCache<T> _cache;
    #endregion Fields

    #region Constructors

    internal Manager2(MyCache<T> cache)
    {
      _cache = cache;
    }

    #endregion Constructors

    #region Internal properties

    protected MyCache<T> Cache
    {
      get
      {
        return _cache;
      }
    }
    #endregion

    #region Internal Methods

    /// <summary>
    /// Follows the same cache-then-fallback path as Get, but builds the item from raw data through
    /// InnerInflate instead of loading it by ID.
    /// </summary>
    protected T Inflate(TID id, object data)
    {
      T result = default(T);

      string cacheKey = _cache != null ? GetCacheKey(id) : null;
      if (cacheKey != null)
      {
        result = _cache[cacheKey];
      }

      if (result == null)
      {
        result = InnerInflate(id, data);

        if (cacheKey != null && result != null)
        {
          _cache.Add(cacheKey, result);
        }
      }

      return result;
    }

    protected abstract T InnerInflate(TID id, object data);

    #endregion Internal Methods

    #region IContainer Linking
    public abstract int Count { get; }

    [Obsolete("JRV.PL: Should be removed")]
    protected abstract IList<T> InnerGetAll();
    #endregion

    #region IFactory Linking
    protected abstract T InnerCreate(TData data);

    public T Create(TData data)
    {
      T item = InnerCreate(data);

      // The item's own ID forms the key, and an entry already cached under that key is kept rather
      // than overwritten.
      string cacheKey = _cache != null && item != null ? GetCacheKey(item.ID) : null;
      if (cacheKey != null && _cache[cacheKey] == null)
      {
        _cache.Add(cacheKey, item);
      }

      return item;
    }
    #endregion 

    #region IRecycler Linking
    public virtual TData Delete(T item)
    {
      TData result = InnerDelete(item);

      // Eviction runs after InnerDelete and uses the deleted item's ID.
      string cacheKey = _cache != null ? GetCacheKey(item.ID) : null;
      if (cacheKey != null)
      {
        _cache.Remove(cacheKey);
      }

      return result;
    }
    
    protected abstract TData InnerDelete(T item);
    
    #endregion 

    #region IContainer Implementation

    protected abstract T InnerGet(TID id);

    public T Get(TID id)
    {
      T result = default(T);

      string cacheKey = _cache != null ? GetCacheKey(id) : null;
      if (cacheKey != null)
      {
        result = _cache[cacheKey];
      }

      if (result == null)
      {
        result = InnerGet(id);

        if (cacheKey != null && result != null)
        {
          _cache.Add(cacheKey, result);
        }
      }

      return result;
    }

    [Obsolete("JRV.PL: Should be removed")]
    public IList<T> GetAll()
    {
      return Cleanup(InnerGetAll());
    }

    /// <summary>
    /// Copies the list without null references, so callers of GetAll, Find and FindAll get no null
    /// entries.
    /// </summary>
    IList<T> Cleanup(IList<T> list)
    {
      List<T> goodList = new List<T>(list.Count);

      foreach (T item in list)
      {
        if (item is ValueType)
        {
          goodList.Add(item);
        }
        else if ((item as object) != null)
        {
          goodList.Add(item);
        }
      }

      return goodList;
    }

    public T Find(Predicate<T> match)
    {
      return InnerFind(match);
    }

    public IList<T> FindAll(Predicate<T> match)
    {
      return InnerFindAll(match);
    }

    /// <summary>
    /// Attach and Detach throw unless a subclass overrides them.
    /// </summary>
    public virtual T Attach(T item)
    {
      throw new NotSupportedException();
    }

    public virtual T Detach(T item)
    {
      throw new NotSupportedException();
    }

    #endregion

    #region Container Helpers
    public virtual bool HasItems
    {
      get
      {
        return Count > 0;
      }
    }

    [Obsolete("JRV.PL: Should be reimplemented")]
    protected virtual T InnerFind(Predicate<T> match)
    {
      // Returns the first element of the full FindAll result, or default(T) when nothing matches.
      foreach (T item in Cleanup(InnerFindAll(match)))
      {
        return item;
      }
      return default(T);
    }

    [Obsolete("JRV.PL: Should be reimplemented")]
    protected virtual IList<T> InnerFindAll(Predicate<T> match)
    {
      List<T> resultList = new List<T>();
      // A multicast predicate is split into its delegates, and an item matches if any one of them
      // returns true; for p1 + p2 the items kept are those where p1 or p2 holds, and the inner
      // loop stops at the first true.
      var matchDelegates = match.GetInvocationList();
      foreach (T item in new List<T>(Cleanup(InnerGetAll())))
      {
        var found = false;
        foreach (Predicate<T> matchDelegate in matchDelegates)
        {
          found = found || matchDelegate(item);
          if (found)
            break;
        }

        if (found)
        {
          resultList.Add(item);
        }
      }

      return resultList;
    } 

    #endregion

    /// <summary>
    /// The default turns ID 42 into the key "42"; an override that returns null turns caching off
    /// for that ID.
    /// </summary>
    protected virtual string GetCacheKey(TID id)
    {
      return id.ToString();
    }

    /// <summary>
    /// Does nothing unless the cache implements ISupportCleanup.
    /// </summary>
    public void ForceCleanup()
    {
      ISupportCleanup cl = _cache as ISupportCleanup;
      if (cl != null)
      {
        cl.Cleanup();
      }
    }

    ~Manager2()
    {
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Only an explicit Dispose flushes, passing true; the finalizer path leaves the cache alone.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing && Cache != null)
        Cache.Flush(true);
    }
  }
}
