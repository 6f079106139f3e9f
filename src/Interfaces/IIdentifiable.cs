using System;

namespace TaldaTor.Shared.Interfaces
{
  /// <summary>Defines that objects have a unique ID.</summary>
  public interface IIdentifiable
  {
    int ID { get; }
  }

  /// <summary>Inherits the capability to have a unique ID that can be compared to other items for equivalence and providing a setter for the ID.</summary>
  /// <typeparam name="T">An IComparable type</typeparam>
  public interface IIdentifiable<T> : IIdentifiable
  {
    /// <summary>
    /// Hides the int ID with a typed, settable one. Implementers supply both, and the reference
    /// type decides which one a caller sees.
    /// </summary>
    new T ID { get; set; }
  }
}
