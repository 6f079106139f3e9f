/*
 * A range with Begin and End values that can be compared with other ranges.
 */
using System;

namespace TaldaTor.Shared
{
  public interface IRange<T> : IComparable<IRange<T>>
  {
    T Begin { get; }

    T End { get; }
  }
} 
