/*
 * Works like the string-keyed manager base, but for reference types with integer IDs: it owns a
 * WeakRefDictionaryCache2 keyed directly by int, created only when useCache is true. Get, Inflate,
 * Create and Delete consult or update that cache around abstract Inner methods, and further Get
 * overloads parse strings or cast PersonID values into the int path. Scans run over InnerGetAll
 * with nulls removed, and Dispose flushes the cache and disposes its items.
 */
using System;
using System.Collections.Generic;
using TaldaTor.Shared.Interfaces;
namespace TaldaTor.Shared
{
  public abstract class Manager2IntegralID<T, TData> : IFactory<T, TData>, IRecycler<T, TData>, IContainer<T, int>, IHost<T>, IDisposable
    where T : class, IIntegralIdentifiable<int>
  {

    #region Fields

    /// <summary>
    /// Stays null when useCache is false, and every cache step below is then skipped.
    /// </summary>
    WeakRefDictionaryCache2<int, T> _cache;
    #endregion Fields

    #region Constructors

    internal Manager2IntegralID(bool useCache = true)
    {
      if (useCache)
      {
        _cache = new WeakRefDictionaryCache2<int, T>();
      }
    }

    #endregion Constructors

    #region Internal Methods

    protected WeakRefDictionaryCache2<int, T> Cache
    {
      get
      {
        return _cache;
      }
    }

    protected T Inflate(int id, object data)
    {
      T result;
      if (_cache != null)
      {
        // Unlike Get, this path does not restrict the cache to positive IDs.
        result = _cache[id];
      }
      else
      {
        result = default(T);
      }

      if (result == null)
      {
        result = InnerInflate(id, data);

        if (result != null && _cache != null)
        {
          _cache.Add(id, result);
        }
      }

      return result;
    }

    protected abstract T InnerInflate(int id, object data);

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

      if (_cache != null && item != null)
      {
        // Keyed by IDIntegral and added without first checking for an existing entry.
        _cache.Add(item.IDIntegral, item);
      }

      return item;
    }
    #endregion 

    #region IRecycler Linking
    public virtual TData Delete(T item)
    {
      TData result = InnerDelete(item);

      if (_cache != null)
      {
        // Eviction uses IDIntegral after InnerDelete has run.
        _cache.Remove(item.IDIntegral);
      }
      return result;
    }
    
    protected abstract TData InnerDelete(T item);
    
    #endregion 

    #region IContainer Implementation

    protected abstract T InnerGet(int id);

    public T Get(int id)
    {
      T result;
      // IDs of zero or below bypass the cache for both reading and writing, so Get(0) or Get(-5)
      // always calls InnerGet.
      if (id > 0 && _cache != null)
      {
        result = _cache[id];
      }
      else
      {
        result = default(T);
      }

      if (result == null)
      {
        result = InnerGet(id);

        // A fetched item is stored under the requested id, not under its own IDIntegral.
        if (id > 0 && result != null && _cache != null)
        {
          _cache.Add(id, result);
        }
      }


      return result;
    }

    public T Get(string strId)
    {
      int id;

      // "17" resolves through Get(17), while text that does not parse, such as "abc" or null,
      // returns null without calling InnerGet.
      if (int.TryParse(strId, out id))
      {
        return Get(id);
      }
      
      return default(T);
    }

    public T Get(PersonID pid)
    {
      return Get((int)pid);
    }
    
    [Obsolete("JRV.PL: Should be removed")]
    public IList<T> GetAll()
    {
      return Cleanup(InnerGetAll());
    }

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
      // An item is selected when any delegate of a multicast predicate returns true, and
      // evaluation stops at the first true.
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

    public void ForceCleanup()
    {
      // The cache type converts to ISupportCleanup implicitly, so the only case skipped is when no
      // cache was created.
      ISupportCleanup cl = _cache;
      if (cl != null)
      {
        cl.Cleanup();
      }
    }

    ~Manager2IntegralID()
    {
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Only explicit disposal flushes; the finalizer leaves the cache alone.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        FlushCache(true);
      }
    }

    /// <summary>
    /// Callers other than Dispose flush without disposing the items unless they pass true.
    /// </summary>
    protected void FlushCache(bool disposeItems = false)
    {
      if (_cache != null) _cache.Flush(disposeItems);
    }
  }
}
