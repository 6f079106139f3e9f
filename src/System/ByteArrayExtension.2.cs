using System.Linq;


namespace System
{
    /// <summary>
    /// The extension provides methods to get content hash code.
    /// It is important because we need to calculate hash code by
    /// data values, not a .NET framework implementation
    /// </summary>
    public static class ByteArrayExtension
    {
        public static int GetContentHashCode(this byte[] byteArray)
        {
            // Seeds 41 and folds each byte as acc*59+b, so equal contents give equal codes
            // regardless of array identity. An empty array yields 41. In the default unchecked
            // context large arrays wrap silently rather than throw.
            return byteArray.Aggregate(41, (hashAccum, val) => hashAccum * 59 + val.GetHashCode());
        }
    }
}
