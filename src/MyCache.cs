namespace TaldaTor.Shared
{
  /// <summary>
  /// The cache of the managers, keyed by the text of an item's ID; the caller hands in the concrete cache.
  /// </summary>
  public abstract class MyCache<T> : MyCache2<string, T>
  {
  }
}
