using System;
using System.Collections.Generic;

namespace TaldaTor.Shared.Interfaces
{
  /// <summary>
  /// GetAll, Find and FindAll are Obsolete without the error flag, so callers still compile, with
  /// warnings.
  /// </summary>
  public interface IContainer<T, TID>
  {
    /// <summary>Get the number of objects stored in this container.</summary>
    int Count { get; }

    /// <summary>Get an object based on the given ID.</summary>
    T Get(TID id);

    /// <summary>Gets all objects.</summary>
    [Obsolete("JALTALOR.ST: Must be removed")]
    IList<T> GetAll();

    /// <summary>Find an item in this collection and return the very first instance.</summary>
    [Obsolete("JALTALOR.ST: Should be reimplemented")]
    T Find(Predicate<T> match);

    /// <summary>Find collection items in this collection and return the collection of found items.</summary>
    [Obsolete("JALTALOR.ST: Should be reimplemented")]
    IList<T> FindAll(Predicate<T> match);
  }
} 
