/*
 * Hashes list contents from seed 41, multiplying by 59 and adding each non-null element's hash.
 * Nulls are skipped, and an empty list gives 41.
 */
using System.Linq;

namespace System.Collections.Generic
{
    public static class ListExtension
    {


        public static int GetContentHashCode<T>(this List<T> list)
        {
            
            return list.Aggregate(41, (int hashAccum, T obj) =>
            {

                if(obj != null)
                    hashAccum = (hashAccum * 59) + obj.GetHashCode();

                return hashAccum;
            });
        }
    }
}
