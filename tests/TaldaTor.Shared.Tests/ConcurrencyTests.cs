/*
 * Exercises the threading helpers. Pool hands out and takes back items up to a cap,
 * TaskContinueWithQueue runs actions in order behind a main task, and the task extensions keep
 * faults from reaching UnobservedTaskException. AsyncLazy runs its factory once,
 * LazyThumbnailManager fetches each media's thumbnail once through the first provider registered
 * for it, and RefCountDisposable disposes only when its last owner lets go. Several tests depend
 * on timing: short waits show that something has not happened yet, long waits that it did.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using Moq;
using TaldaTor.Shared.Interfaces;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class ConcurrencyTests
    {
        /// <summary>
        /// Counts calls to Dispose(bool), so a test can see how many times the real disposal ran.
        /// </summary>
        private class Counted : RefCountDisposable
        {
            public int Disposals;
            protected override void Dispose(bool disposing) => Disposals++;
        }

        [Fact]
        public void Pool_ReusesReleasedItems_AndGrowsByAtMostTen()
        {
            var created = new List<Counted>();
            // The pool is capped at 25 items, and the factory records each item it makes.
            var pool = new Pool<Counted>(() => { var c = new Counted(); created.Add(c); return c; }, 25);
            // The first Capture makes ten items at once, not one.
            var first = pool.Capture();
            Assert.Equal(10, created.Count);
            // A released item is the next one handed out.
            pool.Release(first);
            Assert.Same(first, pool.Capture());
            // Twenty more captures with none released leave 21 items held, past the 20 made so
            // far; growth stops at the cap, so 25 are made in all.
            for (int i = 0; i < 20; i++)
            {
                pool.Capture();
            }

            Assert.Equal(25, created.Count);
            // Disposing the pool disposes every item it made, including those still captured.
            pool.Dispose();
            Assert.All(created, c => Assert.True(c.IsDisposed));
        }

        [Fact]
        public void Pool_WhenFull_WaitsUntilItsOwnItemIsReleased()
        {
            // With a cap of 1 and the only item held, a second Capture on another thread has to
            // block.
            var pool = new Pool<object>(() => new object(), 1);
            var only = pool.Capture();
            object second = null;
            var captured = new ManualResetEventSlim();
            new Thread(() => { second = pool.Capture(); captured.Set(); }) { IsBackground = true }.Start();
            Assert.False(captured.Wait(100));
            // Releasing an object the pool never made does not wake the waiting Capture.
            pool.Release(new object());
            Assert.False(captured.Wait(100));
            // Releasing the held item lets the waiting Capture return that same item.
            pool.Release(only);
            Assert.True(captured.Wait(5000));
            Assert.Same(only, second);
        }

        [Fact]
        public void Queue_RunsInlineWhenIdle_ThenInOrderBehindMainTask_SkippingCancelledActions()
        {
            var queue = new TaskContinueWithQueue();
            var order = new ConcurrentQueue<string>();
            var cts = new CancellationTokenSource();
            var done = new ManualResetEventSlim();
            var none = CancellationToken.None;
            var pool = TaskScheduler.Default;
            // With no main task the action runs inline on the calling thread, so order holds idle
            // at once.
            queue.Continue(() => order.Enqueue("idle"), none, pool);
            Assert.Equal(new[] { "idle" }, order);
            var main = new TaskCompletionSource<bool>();
            // Once MainTask is set, later actions wait behind it and run in the order they were
            // queued.
            queue.MainTask = main.Task;
            // a cancels the token the next action was queued with, so that action is skipped when
            // its turn comes; b's exception does not stop c.
            queue.Continue(() => { order.Enqueue("a"); cts.Cancel(); }, none, pool);
            queue.Continue(() => order.Enqueue("cancelled"), cts.Token, pool);
            queue.Continue(() => { order.Enqueue("b"); throw new InvalidOperationException(); }, none, pool);
            queue.Continue(() => { order.Enqueue("c"); done.Set(); }, none, pool);
            // Nothing runs while the main task is pending.
            Assert.False(done.Wait(50));
            main.SetResult(true);
            Assert.True(done.Wait(5000));
            Assert.Equal(new[] { "idle", "a", "b", "c" }, order);
        }

        [Fact]
        public async Task IgnoreExceptionsAndForget_ObserveTheFault()
        {
            // A unique prefix filters out unobserved exceptions raised by other tests in the same
            // process.
            var prefix = Guid.NewGuid().ToString();
            var seen = new ConcurrentQueue<string>();
            EventHandler<UnobservedTaskExceptionEventArgs> handler = (s, e) =>
            {
                var message = e.Exception.InnerException?.Message;
                if (message?.StartsWith(prefix) == true)
                {
                    seen.Enqueue(message);
                }
            };
            TaskScheduler.UnobservedTaskException += handler;
            try
            {
                // Dropped on a thread of their own, so no stale stack slot keeps them alive; the
                // unobserved one shows that they were collected.
                await Task.Factory.StartNew(() =>
                {
                    var task = Task.FromException(new InvalidOperationException(prefix + "ignored"));
                    // IgnoreExceptions returns the very task it was given.
                    Assert.Same(task, task.IgnoreExceptions());
                    Task.FromException(new InvalidOperationException(prefix + "forgotten")).Forget();
                    Task.FromException(new InvalidOperationException(prefix + "unobserved"));
                }, TaskCreationOptions.LongRunning);
                // Collects up to ten times until a finalizer raises the event; only the unobserved
                // task's message may appear, since IgnoreExceptions and Forget observe their
                // faults.
                for (int i = 0; i < 10 && seen.IsEmpty; i++)
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }

                Assert.Equal(new[] { prefix + "unobserved" }, seen);
            }
            finally
            {
                TaskScheduler.UnobservedTaskException -= handler;
            }
        }

        [Fact]
        public async Task AsyncLazy_RunsTheFactoryOnceOnFirstUse()
        {
            int runs = 0;
            // The factory increments runs, so the value each awaiter gets tells which run produced
            // it.
            var lazy = new AsyncLazy<int>(() => Task.FromResult(Interlocked.Increment(ref runs)));
            // Construction alone does not run the factory.
            Assert.Equal(0, runs);
            // Two concurrent awaits share one run: both get 1 and runs stays at 1.
            var results = await Task.WhenAll(Task.Run(async () => await lazy), Task.Run(async () => await lazy));
            Assert.Equal(new[] { 1, 1 }, results);
            Assert.Equal(1, runs);
        }

        /// <summary>
        /// Mock media named m&lt;id&gt;.jpg whose own Thumbnail is the optional image.
        /// </summary>
        private static IMedia Media(int id, Image own = null)
        {
            var media = new Mock<IMedia>();
            media.Setup(m => m.ID).Returns((MediaID)id);
            media.Setup(m => m.Filename).Returns("m" + id + ".jpg");
            media.Setup(m => m.Thumbnail).Returns(own);
            return media.Object;
        }

        [Fact]
        public async Task LazyThumbnail_AsksTheFirstProviderOnce()
        {
            var image = new Bitmap(1, 1);
            var media = Media(1);
            var provider = new Mock<IThumbnailProvider>();
            provider.Setup(p => p.GetThumbnail(media, "m1.jpg")).ReturnsAsync(image);
            var manager = new LazyThumbnailManager();
            // The second InitLazyThumbnail for the same media is ignored: its strict mock would
            // throw if called, and the first provider stays in use.
            media.InitLazyThumbnail(manager, provider.Object);
            media.InitLazyThumbnail(manager, new Mock<IThumbnailProvider>(MockBehavior.Strict).Object);
            // Awaiting twice gives the same image while the provider is asked only once.
            Assert.Same(image, await media.LazyThumbnail(manager));
            Assert.Same(image, await media.LazyThumbnail(manager));
            provider.Verify(p => p.GetThumbnail(It.IsAny<IMedia>(), It.IsAny<string>()), Times.Once());
        }

        [Fact]
        public async Task LazyThumbnail_GivesTheOwnThumbnail_ForUnregisteredMediaOrNoManager()
        {
            var own = new Bitmap(1, 1);
            var media = Media(2, own);
            var manager = new LazyThumbnailManager();
            // With another media registered, media 2, which never was, still gets its own
            // Thumbnail.
            Media(1).InitLazyThumbnail(manager, new Mock<IThumbnailProvider>(MockBehavior.Strict).Object);
            Assert.Same(own, await media.LazyThumbnail(manager));
            // Init with a null manager and provider is accepted; with no manager LazyThumbnail
            // falls back to the media's own Thumbnail, and a null media gives null.
            media.InitLazyThumbnail(null, null);
            Assert.Same(own, await media.LazyThumbnail(null));
            Assert.Null(await ((IMedia)null).LazyThumbnail(null));
            // The manager itself rejects a null media and a null provider.
            await Assert.ThrowsAsync<ArgumentNullException>(() => manager.GetThumbnail(null));
            Assert.Throws<ArgumentNullException>(() => manager.InitLazy(media, null));
        }

        [Fact]
        public void RefCountDisposable_DisposesOnceWhenTheLastOwnerReleases()
        {
            var shared = new Counted();
            // After AddRef two Dispose calls are needed; the first one leaves the object alive and
            // Dispose(bool) unrun.
            shared.AddRef();
            shared.Dispose();
            Assert.False(shared.IsDisposed);
            Assert.Equal(0, shared.Disposals);
            // The second Dispose runs the disposal; a third is ignored, leaving Disposals at 1.
            shared.Dispose();
            shared.Dispose();
            Assert.True(shared.IsDisposed);
            Assert.Equal(1, shared.Disposals);
        }
    }
}
