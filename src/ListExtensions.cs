/*
 * Adds each item of a sequence to any IList, one at a time in enumeration order, through its Add
 * method.
 */
using System.Collections.Generic;

namespace TaldaTor.Shared
{
  public static class ListExtensions
  {
    public static void AddRange<T>(this IList<T> source, IEnumerable<T> items)
    {
      foreach (var item in items)
      {
        source.Add(item);
      }
    }
  }
}
