/*
 * Pair of items that can be reassigned after construction, with value equality: two tuples are
 * equal when they have the same runtime type and both items compare equal.
 */
using System;

namespace TaldaTor.Shared
{
  public class MutableTuple<T1, T2>
  {
    public MutableTuple(T1 val1, T2 val2)
    {
      Item1 = val1;
      Item2 = val2;
    }

    public T1 Item1 { get; set; }
    public T2 Item2 { get; set; }

    public override bool Equals(object obj)
    {
      if (obj == null || GetType() != obj.GetType())
        return false;

      var other = obj as MutableTuple<T1, T2>;
      return Equals(Item1, other.Item1) &&
        Equals(Item2, other.Item2);
    }

    public override int GetHashCode()
    {
      var calculatedHashCode = 0;
      // A null item adds zero, and the item hashes are summed, so (1, 2) and (2, 1) hash alike.
      // The hash changes whenever an item changes, so a tuple must not be modified while it is a
      // dictionary key.
      if (Item1 is ValueType || Item1 != null)
        calculatedHashCode = Item1.GetHashCode();
      if (Item2 is ValueType || Item2 != null)
        calculatedHashCode += Item2.GetHashCode();
      return calculatedHashCode;
    }
  }
}
