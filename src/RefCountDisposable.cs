using System.Threading;

namespace TaldaTor.Shared
{
  public abstract class RefCountDisposable : IRefCountDisposable
  {
    /// <summary>
    /// Starts at one for the creator; each AddRef needs a matching Dispose, and the call that
    /// reaches zero runs Dispose(true).
    /// </summary>
    private long _refCount = 1;

    protected abstract void Dispose(bool disposing);

    #region IRefCountDisposable Members

    public void AddRef()
    {
      Interlocked.Increment(ref _refCount);
    }

    public void Dispose()
    {
      var result = Interlocked.Decrement(ref _refCount);
      if (result == 0)
      {
        Dispose(true);
      }
    }

    public bool IsDisposed
    {
      // Extra Dispose calls push the count below zero, which also reads as disposed.
      get { return Interlocked.Read(ref _refCount) <= 0; }
    }

    #endregion
  }
}
