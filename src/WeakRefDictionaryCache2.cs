/*
 * Cache that holds its values only through weak references, so an entry does not keep its value
 * alive. A lookup whose target has been collected returns null and drops that entry. All
 * dictionary access goes through one lock. Operations made on the registered dispatcher thread
 * count as hits. The first hit after a cleanup queues another cleanup on that dispatcher at
 * ContextIdle priority; it removes dead entries and then resets the counter so the next hit can
 * queue again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Threading;
using Microsoft.Practices.EnterpriseLibrary.Caching;

namespace TaldaTor.Shared
{
  public class WeakRefDictionaryCache2<Key, Value> : MyCache2<Key, Value>, ISupportCleanup
    where Value : class
  {
    private Dictionary<Key, WeakReference<Value>> _cache = new Dictionary<Key, WeakReference<Value>>();
    private object _sync = new object();
    private int _hitsCounter = 0;

    public override Value this[Key key]
    {
      get
      {
        lock (_sync)
        {
          Hit();
          Value retVal = null;
          WeakReference<Value> weakRef;
          // A missing key and a collected target both return null, but only a collected target
          // removes the entry.
          if (_cache.TryGetValue(key, out weakRef) == true && weakRef.TryGetTarget(out retVal) == false)
          {
            _cache.Remove(key);
          }

          return retVal;
        }
      }
    }

    public override void Add(Key key, Value value, CacheItemPriority priority, ICacheItemRefreshAction refreshAction, params ICacheItemExpiration[] expirations)
    {
      lock (_sync)
      {
        Hit();
        WeakReference<Value> cacheValue;
        // An existing key whose target is still alive keeps its old value and the new value is
        // ignored; only a missing or dead entry is replaced.
        if (_cache.TryGetValue(key, out cacheValue) == false)
        {
          _cache.Add(key, new WeakReference<Value>(value));
        }
        else if (cacheValue.TryGetTarget(out var wrValue) == false)
        {
          _cache[key] = new WeakReference<Value>(value);
        }
      }
    }

    public override Value Remove(Key key)
    {
      lock (_sync)
      {
        Value retVal = null;
        if (_cache.TryGetValue(key, out var weakRef) == true)
        {
          // This returns the value if it is still alive and null otherwise; the entry is removed
          // either way.
          weakRef.TryGetTarget(out retVal);
          _cache.Remove(key);
        }
        else
        {
          // Only a remove that misses counts as a hit; a successful removal schedules no cleanup.
          Hit();
        }

        return retVal;
      }
    }

    public override IList<Key> GetKeys()
    {
      var keys = new List<Key>();
      lock (_sync)
      {
        // The key list is a snapshot taken under the lock, and it may include entries whose values
        // have already been collected.
        keys.AddRange(_cache.Keys);
      }

      return keys;
    }

    public override void Flush(bool dispose)
    {
      lock (_sync)
      {
        if (dispose == true)
        {
          foreach (var weakRef in _cache.Values)
          {
            // Only values that are still alive and IDisposable get disposed; entries with
            // collected values are simply cleared.
            if (weakRef.TryGetTarget(out var value) == true && value is IDisposable disposable)
            {
              disposable.Dispose();
            }
          }
        }

        _cache.Clear();
      }
    }

    public void RemoveRefsToGCCollectedObjects(bool recreateStorage = false)
    {
      lock (_sync)
      {
        var deadEntries = _cache.Where(kv => kv.Value.TryGetTarget(out var value) == false).ToList();
        foreach (var deadEntry in deadEntries)
        {
          _cache.Remove(deadEntry.Key);
        }

        if (recreateStorage == true)
        {
          // Copying into a new dictionary sizes the storage for the remaining entries, since a
          // Dictionary keeps its capacity after removals.
          _cache = new Dictionary<Key, WeakReference<Value>>(_cache);
        }
      }
    }

    private void Hit()
    {
      // Calls from any other thread never schedule cleanup, and hits only count once
      // DispatcherThreadId has been set.
      if (Thread.CurrentThread.ManagedThreadId != WeakRefDictionaryCacheHelper.DispatcherThreadId)
      {
        return;
      }

      ScheduleCleanup();
    }

    private void ScheduleCleanup(bool recreateStorage = false)
    {
      // Only the increment that takes the counter from 0 to 1 queues a cleanup; later hits just
      // add to the count until CleanupCache resets it.
      if (Interlocked.Increment(ref _hitsCounter) == 1)
      {
        // Any non-null argument requests storage recreation; CleanupCache reads it back as arg !=
        // null.
        WeakRefDictionaryCacheHelper.Dipsatcher.BeginInvoke(DispatcherPriority.ContextIdle, new DispatcherOperationCallback(CleanupCache), recreateStorage ? string.Empty : null);
      }
    }

    private object CleanupCache(object arg)
    {
      RemoveRefsToGCCollectedObjects(arg != null);
      // The counter is reset only after the cleanup has run, so the next hit can queue a new one.
      Interlocked.Exchange(ref _hitsCounter, 0);
      return null;
    }

    void ISupportCleanup.Cleanup()
    {
      // This can be called from any thread and asks for storage recreation. Because it shares the
      // counter, nothing new is queued if a cleanup is already pending.
      ScheduleCleanup(true);
    }
  }
}
