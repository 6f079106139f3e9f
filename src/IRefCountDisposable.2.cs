#region

using System;
using System.Diagnostics.CodeAnalysis;

#endregion

namespace TaldaTor.Shared
{
    /// <summary>
    /// AddRef must be matched by one extra Dispose for each call.
    /// </summary>
    public interface IRefCountDisposable : IDisposable
    {
        void AddRef();
    }
}
