/*
 * A disposable object that also exposes AddRef for reference counting.
 */
using System;

namespace TaldaTor.Shared
{
  public interface IRefCountDisposable : IDisposable
  {
    void AddRef();
  }
}
