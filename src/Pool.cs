/*
 * Pool that hands out up to maxSize objects made by a factory and marks each slot captured until
 * that same instance is released. Capture takes the first free slot. When no slot is free and
 * there is still room, it grows the list by up to ten new objects; when the pool is full, it
 * blocks on an event until a Release signals. Every slot change happens under one lock. Dispose
 * disposes every pooled object, captured or not, but only when the first one is IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace TaldaTor.Shared
{
  /// <summary>
  /// Effective object pool, that stores and reuses objects of type T.
  /// </summary>
  public class Pool<T> : IDisposable
  {
    /// <summary>
    /// This is a struct, so a slot read from the list is a copy, and any change must be written
    /// back at its index.
    /// </summary>
    private struct Store
    {
      public T Item;
      public bool Captured;
    }

    private Func<T> _objectCreator;
    private int _maxSize;
    private object _syncObject;

    private List<Store> _objects;

    private ManualResetEventSlim _freeElementWaiter;

    /// <summary>
    /// Constructor.
    /// </summary>
    public Pool(Func<T> objectCreator, int maxSize = 100)
    {
      _objectCreator = objectCreator;
      _maxSize = maxSize;
      _syncObject = new object();

      _freeElementWaiter = new ManualResetEventSlim(true);
      _objects = new List<Store>();
    }

    public T Capture()
    {
      T item = default(T);
      Monitor.Enter(_syncObject);
      bool lockTaken = true;
      try
      {
        // An item counts as present only when it is non-null, so the pool relies on the factory
        // never returning null.
        while (item == null)
        {
          var index = _objects.FindIndex(slot => slot.Captured == false);
          // With no free slot, store is default, and its null Item sends the loop on to grow or
          // wait.
          var store = index >= 0 ? _objects[index] : default(Store);
          if (store.Item != null)
          {
            store.Captured = true;
            _objects[index] = store;
            item = store.Item;
            break;
          }

          if (_objects.Count < _maxSize)
          {
            IncreaseBuffer();
          }
          else
          {
            // The event is reset while the lock is still held, so a Release that happens after the
            // lock drops sets it and the Wait returns. After waking, the loop scans again, because
            // another caller may already have taken the freed slot.
            _freeElementWaiter.Reset();
            Monitor.Exit(_syncObject);
            // lockTaken tells the finally block whether it must exit the monitor, for example when
            // Wait throws.
            lockTaken = false;
            _freeElementWaiter.Wait();
            Monitor.Enter(_syncObject);
            lockTaken = true;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit(_syncObject);
        }
      }

      return item;
    }

    public void Release(T releasedItem)
    {
      lock (_syncObject)
      {
        // Items are matched by reference rather than by Equals, so only the exact instance handed
        // out frees a slot; an unknown item is ignored.
        var index = _objects.FindIndex(slot => (object)slot.Item == (object)releasedItem);
        var store = index >= 0 ? _objects[index] : default(Store);
        if (store.Item != null)
        {
          store.Captured = false;
          _objects[index] = store;
          _freeElementWaiter.Set();
        }
      }
    }

    private void IncreaseBuffer()
    {
      if (_objects.Count >= _maxSize)
        return;

      // With maxSize 25, the list grows by 10, then 10, then 5.
      int countToAdd = Math.Min(_maxSize - _objects.Count, 10);

      if (countToAdd > 0)
      {
        for (int i = 0; i < countToAdd; i++)
        {
          _objects.Add(new Store() { Item = _objectCreator(), Captured = false });
        }
      }
    }

    #region IDisposable Support
    private bool _disposedValue = false; // To detect redundant calls

    protected virtual void Dispose(bool disposing)
    {
      if (!_disposedValue)
      {
        if (disposing)
        {
          lock (_syncObject)
          {
            if (_objects.Count > 0 && _objects[0].Item is IDisposable)
            {
              foreach (var store in _objects)
              {
                ((IDisposable)store.Item).Dispose();
              }
            }
          }
        }

        _disposedValue = true;
      }
    }

    public void Dispose()
    {
      Dispose(true);
    }
    #endregion
  }
}
