/*
 * Exercises a cache that holds its values through weak references. A second Add under a live key
 * keeps the first value, and a collected value reads as null and then leaves the key list or is
 * replaced by a later Add. Flush empties the cache and disposes values only on request. A hit on
 * the configured dispatcher thread queues a sweep of dead entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Threading;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class WeakRefDictionaryCacheTests
    {
        /// <summary>
        /// Counts Dispose calls so the tests can see whether Flush disposed the value.
        /// </summary>
        private class Disposable : IDisposable
        {
            public int Disposed;
            public void Dispose() => Disposed++;
        }

        /// <summary>
        /// NoInlining keeps the new object's only strong reference inside this frame, so after the
        /// call only the cache's weak reference remains and a collection can reclaim the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddUnreferenced(MyCache2<int, object> cache, int key) => cache.Add(key, new object());

        /// <summary>
        /// Collects, lets finalizers run, then collects again, so objects released by finalizers
        /// are also gone before the cache is read.
        /// </summary>
        private static void Collect()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        [Fact]
        public void Add_KeepsALiveValueUnderItsKey_AndRemoveTakesItOut()
        {
            MyCache2<int, object> cache = new WeakRefDictionaryCache2<int, object>();
            object first = new object(), second = new object();
            cache.Add(1, first);
            // Because second is kept alive by GC.KeepAlive at the end, the first value winning
            // cannot be caused by second being collected.
            cache.Add(1, second);
            Assert.Same(first, cache[1]);
            Assert.Equal(new[] { 1 }, cache.GetKeys());
            Assert.Same(first, cache.Remove(1));
            Assert.Null(cache[1]);
            Assert.Empty(cache.GetKeys());
            // Removing a key that is missing returns null rather than throwing.
            Assert.Null(cache.Remove(1));
            GC.KeepAlive(second);
        }

        [Fact]
        public void CollectedValue_ReadsAsNull_AndItsEntryGoes_OrIsReplacedByAdd()
        {
            var cache = new WeakRefDictionaryCache2<int, object>();
            AddUnreferenced(cache, 1);
            AddUnreferenced(cache, 2);
            Collect();
            Assert.Null(cache[1]);
            // Reading key 1 found its value dead and dropped the entry, but key 2 was never read,
            // so GetKeys still lists its dead entry.
            Assert.Equal(new[] { 2 }, cache.GetKeys());
            var fresh = new object();
            // Add over a dead entry stores the new value, unlike the ignored Add of a live key.
            cache.Add(2, fresh);
            Assert.Same(fresh, cache[2]);
        }

        [Fact]
        public void Flush_DisposesLiveValuesOnlyWhenAsked_AndEmptiesTheCache()
        {
            var cache = new WeakRefDictionaryCache2<int, object>();
            var kept = new Disposable();
            cache.Add(1, kept);
            cache.Flush();
            Assert.Equal(0, kept.Disposed);
            Assert.Empty(cache.GetKeys());
            cache.Add(1, kept);
            cache.Flush(true);
            Assert.Equal(1, kept.Disposed);
            Assert.Empty(cache.GetKeys());
        }

        [Fact]
        public void HitOnTheDispatcherThread_PostsASweepOfDeadEntries()
        {
            var cache = new WeakRefDictionaryCache2<int, object>();
            var live = new object();
            cache.Add(1, live);
            AddUnreferenced(cache, 2);
            Collect();
            Dispatcher dispatcher = null;
            var ready = new ManualResetEventSlim();
            // Runs a WPF dispatcher on a background thread, and the event signals once that
            // dispatcher has been captured.
            var thread = new Thread(() => { dispatcher = Dispatcher.CurrentDispatcher; ready.Set(); Dispatcher.Run(); });
            thread.IsBackground = true;
            thread.Start();
            Assert.True(ready.Wait(5000));
            // These static fields point the cache at the test thread, and the finally block resets
            // them because they would otherwise outlive the test.
            WeakRefDictionaryCacheHelper.Dipsatcher = dispatcher;
            WeakRefDictionaryCacheHelper.DispatcherThreadId = thread.ManagedThreadId;
            try
            {
                // A hit on another thread posts nothing.
                Assert.Same(live, cache[1]);
                // With no hit on the dispatcher thread, the dead entry 2 stays listed even after
                // the queue goes idle.
                Assert.Equal(new[] { 1, 2 }, KeysWhenIdle(dispatcher, cache, false));
                // A hit from the dispatcher thread posts a sweep that runs before the SystemIdle
                // read, so only the live key remains.
                Assert.Equal(new[] { 1 }, KeysWhenIdle(dispatcher, cache, true));
                // The sweep resets the hit count, so a later hit posts a new sweep.
                AddUnreferenced(cache, 3);
                Collect();
                Assert.Equal(new[] { 1 }, KeysWhenIdle(dispatcher, cache, true));
            }
            finally
            {
                WeakRefDictionaryCacheHelper.DispatcherThreadId = 0;
                WeakRefDictionaryCacheHelper.Dipsatcher = null;
                // Shutdown is queued on the dispatcher so its loop ends and the thread exits.
                dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(dispatcher.InvokeShutdown));
            }
        }

        /// <summary>
        /// Queues work on the dispatcher, optionally reading key 1 there, then queues the key read
        /// at SystemIdle, the lowest priority, so anything the hit posted runs first. The caller
        /// blocks up to five seconds for the result.
        /// </summary>
        private static IList<int> KeysWhenIdle(Dispatcher dispatcher, WeakRefDictionaryCache2<int, object> cache, bool hit)
        {
            IList<int> keys = null;
            var done = new ManualResetEventSlim();
            dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
            {
                if (hit)
                {
                    GC.KeepAlive(cache[1]);
                }

                dispatcher.BeginInvoke(DispatcherPriority.SystemIdle, new Action(() => { keys = cache.GetKeys(); done.Set(); }));
            }));
            Assert.True(done.Wait(5000));
            return keys;
        }
    }
}
