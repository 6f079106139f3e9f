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
    public static class DictionaryExtension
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

        public static bool ContentEquals<TKey, TValue>(this Dictionary<TKey, TValue> dict1, Dictionary<TKey, TValue> dict2)
        {
            // The cast selects the IDictionary overload so that both overloads share one
            // comparison.
            return ContentEquals((IDictionary<TKey, TValue>) dict1, dict2);
        }
        
        /// <summary>
        /// True when both references are the same or both are null. A null first argument with a
        /// non-null second one throws on Count.
        /// </summary>
        public static bool ContentEquals<TKey, TValue>(this IDictionary<TKey, TValue> dict1, IDictionary<TKey, TValue> dict2)
        {
            if (ReferenceEquals(dict1, dict2))
                return true;
            if (dict2 == null)
                return false;
            if (dict1.Count != dict2.Count)
                return false;

            var valueComparer = EqualityComparer<TValue>.Default;

            TValue value;
            // Since the counts match, finding every key of dict1 in dict2 with an equal value
            // proves the two hold the same content.
            foreach (var kvp in dict1)
            {
                if (!dict2.TryGetValue(kvp.Key, out value))
                    return false;
                
                var valueType = kvp.Value?.GetType();
                // Non-array values, including nulls, use the default comparer. Arrays fall through
                // to an element-wise byte comparison.
                if (valueType == null || !valueType.IsArray)
                {
                    if (!valueComparer.Equals(kvp.Value, value))
                        return false;
                }
                else
                {
                    // Any array value is cast to byte[]. An array of another element type throws
                    // InvalidCastException here.
                    var bytes = (byte[]) (object) kvp.Value;
                    // A null value in dict2 paired with an array in dict1 makes SequenceEqual
                    // throw ArgumentNullException.
                    if (bytes != null && !bytes.SequenceEqual((byte[]) (object) value))
                        return false;
                }
                
                
            }
            return true;
        }

        public static void Combine<TKey, TValue>(this Dictionary<TKey, TValue> dict1, Dictionary<TKey, TValue> dict2)
        {
            Combine((IDictionary<TKey, TValue>) dict1, dict2);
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
