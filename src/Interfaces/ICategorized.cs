/*
 * An object that holds a mutable list of categories of type T.
 */
using System.Collections.Generic;

namespace TaldaTor.Shared.Interfaces
{
  public interface ICategorized<T>
  {
    IList<T> Categories { get; }
  }
}
