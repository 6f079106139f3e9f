using System;

namespace TaldaTor.Shared.Interfaces
{
  /// <summary>Defines that objects have a unique ID.</summary>
  public interface IIdentifiable
  {
    int ID { get; }
  }

  public interface IIdentifiable<TID>
  {
    /// <summary>
    /// Read-only, so an object's ID cannot be reassigned through this interface.
    /// </summary>
    TID ID { get;}
  }
}
