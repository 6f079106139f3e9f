/*
 * Extension methods that compare two dictionaries by content and, for the concrete Dictionary
 * type, forward to the IDictionary overloads.
 */
using System.Linq;

namespace System.Collections.Generic
{
    public static partial class DictionaryExtension
    {

        public static bool ContentEquals<TKey, TValue>(
            this Dictionary<TKey, TValue> dict1, Dictionary<TKey, TValue> dict2)
        {
            return dict1.ContentEquals((IDictionary<TKey, TValue>) dict2);
        }

        public static bool ContentEquals<TKey, TValue>(
            this IDictionary<TKey, TValue> dict1, IDictionary<TKey, TValue> dict2)
        {
            // The same reference, including both null, counts as equal. After that, a null second
            // dictionary or a different count means unequal.
            if (ReferenceEquals(dict1, dict2)) return true;
            if (dict2 == null) return false;
            if (dict1.Count != dict2.Count) return false;

            var valueComparer = EqualityComparer<TValue>.Default;

            foreach (var kvp in dict1)
            {
                if (!dict2.TryGetValue(kvp.Key, out var value)) return false;
                // Null values and non-array values use the default comparer. Because the counts
                // match and every key of dict1 must be found in dict2, the two key sets are
                // identical.
                if(kvp.Value?.GetType()?.IsArray != true) //if not an array
                {
                    if (!valueComparer.Equals(kvp.Value, value)) return false; 
                }
                else  //we now know its an array
                {
                    // Arrays match only when both are byte arrays with equal contents, for example
                    // {1,2} against {1,2}. Any other array type makes the result false.
                    var kvpValueAsByteArray = kvp.Value as byte[];
                    if (kvpValueAsByteArray != null)
                    {
                        if (!((object)value is byte[] other && kvpValueAsByteArray.SequenceEqual(other))) return false;
                    } 
                    else
                        return false;

                }
            }
            return true;
        }

        public static void Combine<TKey, TValue>(this Dictionary<TKey, TValue> dict1, Dictionary<TKey, TValue> dict2)
        {
            dict1.Combine((IDictionary<TKey, TValue>)dict2);
        }
    }
}
