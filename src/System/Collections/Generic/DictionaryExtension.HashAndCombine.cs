using TaldaTor.Shared;

using System.Collections.Generic;
using System.Linq;

///<summary>
/// The extension provides methods to get content hash code and
/// to compare dictionary keys and values.
/// It is important because we need to calculate hash code and compare
/// values by data, not a .NET framework implementation 
///</summary>
namespace System.Collections.Generic
{
    public static partial class DictionaryExtension
    {
        public static int GetContentHashCode<TKey, TValue>(this Dictionary<TKey, TValue> dict)
        {
            // Seeds 41 and folds key then value as acc*59+h. The result depends on enumeration
            // order, so two equal dictionaries filled in different orders may hash differently.
            return dict.Aggregate(41, (hashAccum, kvp) =>
            {
                int keyHashCode = kvp.Key.GetHashCode();
                // A null value contributes nothing, the same as a value whose hash is zero or
                // negative, since only positive value hashes are folded in below.
                int valueHashCode = kvp.Value != null ? kvp.Value.GetHashCode() : 0;
                
                hashAccum = hashAccum * 59 + keyHashCode;
                // Values with hash codes of zero or below are skipped. For example {k:0} and
                // {k:null} hash alike, which is allowed because equal hashes need not mean equal
                // content.
                if (valueHashCode > 0)
                {
                    hashAccum = hashAccum * 59 + valueHashCode;
                }
                return hashAccum;
            });
        }

        /// <summary>
        /// Copies every entry of dict2 into dict1, and on a duplicate key the value from dict2
        /// overwrites. dict2 is left unchanged.
        /// </summary>
        public static void Combine<TKey, TValue>(this IDictionary<TKey, TValue> dict1, IDictionary<TKey, TValue> dict2)
        {
            foreach (var kvp in dict2)
            {
                dict1[kvp.Key] = kvp.Value;
            }
        }
    }
}
