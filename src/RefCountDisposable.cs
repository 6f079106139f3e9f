using System.Threading;

namespace TaldaTor.Shared
{
    /// <summary>
    /// Disposable object shared by several owners; it is disposed when the last owner releases it.
    /// </summary>
    public abstract class RefCountDisposable : IRefCountDisposable
    {
        /// <summary>
        /// Starts at 1, because the creator holds the first reference.
        /// </summary>
        private long _refCount = 1;

        protected abstract void Dispose(bool disposing);

        public void AddRef()
        {
            // Atomic, so owners on different threads can share the object without a lock.
            Interlocked.Increment(ref _refCount);
        }

        public void Dispose()
        {
            long refCount = Interlocked.Decrement(ref _refCount);
            // Only the call that reaches exactly zero runs the cleanup, so extra Dispose calls
            // push the count negative without disposing again.
            if (refCount == 0)
            {
                Dispose(true);
            }
        }

        public bool IsDisposed
        {
            // Reports disposed at zero or below, including after over-release.
            get { return Interlocked.Read(ref _refCount) <= 0; }
        }
    }
}
