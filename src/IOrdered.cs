namespace TaldaTor.Shared
{
  /// <summary>Provides the property for ordering object items in a collection.</summary>
  public interface IOrdered
  {
    /// <summary>
    /// Order is writable, so collections can renumber items in place.
    /// </summary>
    int Order { get; set; }
  }
} 
