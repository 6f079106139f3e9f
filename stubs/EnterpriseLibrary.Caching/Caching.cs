// Stand-in for the Enterprise Library caching block (Microsoft.Practices.EnterpriseLibrary.Caching), which no
// package registry reachable here serves. It holds only the three types that TaldaTor.Shared names as parameter
// types of its caches; the caches themselves are TaldaTor.Shared's own.

namespace Microsoft.Practices.EnterpriseLibrary.Caching
{
  /// <summary>How strongly a cache keeps an item when it must make room.</summary>
  public enum CacheItemPriority
  {
    None,
  }

  /// <summary>Called back when a cached item is removed, so that it may be refreshed.</summary>
  public interface ICacheItemRefreshAction
  {
  }

  /// <summary>Tells when a cached item expires.</summary>
  public interface ICacheItemExpiration
  {
  }
}
