using System.Linq;

namespace System
{
    public static class ByteArrayExtension
    {
        /// <summary>
        /// use "Aggregate"  method in Linq to get a hash code based on variable contents
        /// the magic numbers are just for the randomness
        /// </summary>
        /// <param name="byteArray"></param>
        /// <returns></returns>
        public static int GetContentHashCode(this byte[] byteArray)
        {

            // Starts at 41 and folds each byte in as accumulator * 59 + byte hash, so the same
            // bytes in the same order give the same code. An empty array yields 41.
            return byteArray
                .Aggregate(41, ( hashAccum, val) =>
                 {
                     return (hashAccum * 59) + val.GetHashCode();                     
                 });
        }

    }
}
