using System.Linq;

using Microsoft.Practices.EnterpriseLibrary.Caching;

namespace System.Collections.Generic
{
    public static class ListExtension
    {
        public static int GetContentHashCode<T>(this List<T> list)
        {
            // Seeds 41 and folds non-null items as acc*59+h, so the order of items matters. Null
            // items are skipped, so [a,null] and [a] hash alike, and an empty list gives 41.
            return list.Aggregate(41, (hashAccum, obj) =>
            {
                if (obj != null)
                    hashAccum = hashAccum * 59 + obj.GetHashCode();
                return hashAccum;
            });
        }    
    }
}
