using System;

namespace TaldaTor.Shared.Extensions
{
	public static class StringCompareExtension
	{

        /// <summary>
        /// Compares two strings based on the Damareu-Levenshtein distance between the two strings, returning an approximate "fuzzy" distance.
        /// </summary>
        /// <param name="original">The original string.</param>
        /// <param name="modified">The modified string.</param>
        /// <returns>A value representing the cost of changing one string to another.</returns>
        /// <remarks>
        /// This fuzzy matching algorithm is based on a common approach for approximate string matching called the Damareu-Levenshtein distance. It can be roughly
        /// summarized as a measurement of the cost of operations it would take to convert string A to string B. Because of this technique, it is possible to compare against a given weighted set of 
        /// strings to find a possible match.
        /// </remarks>
        /// <seealso cref="http://en.wikipedia.org/wiki/Damerau%E2%80%93Levenshtein_distance"/>
        public static int EditDistanceDamareuLevenshtein(this String original, String modified)
        {
            // Two nulls return 0 here. A single null throws NullReferenceException at the Length
            // checks.
            if (original == modified)
            {
                // nothing more needs to be done, these strings are exact
                return 0;
            }
            // For example, "" against "abc" gives 3.
            if (original.Length == 0 || modified.Length == 0)
            {
                // we can exit early here as we know one of the strings has no data
                return (original.Length == 0) ? modified.Length : original.Length;
            }

            // Uses (m+1)×(n+1) ints, so two 1000-char strings need about a million.
            Int32[,] cost = new Int32[original.Length + 1, modified.Length + 1];
            // add 1 to provide sentinel values that we'll use to pad the matrix
            // The sentinel values represent the indices in our matrix that will all be 0

            for (Int32 i = 1; i <= original.Length; i++)
            {
                cost[i, 0] = i;
                for (Int32 j = 1; j <= modified.Length; j++)
                {
                    // cost of replacement, case is important here
                    Int32 replacement = (modified[j - 1] == original[i - 1]) ? 0 : 1;

                    // pad sentinel, cast to string for case sensitivity
                    if (i == 1)
                    {
                        // Row 0 is filled during the first pass, before cost[1, j] reads cost[0,
                        // j]; cost[0, 0] stays 0.
                        cost[0, j] = j;
                    }

                    cost[i, j] = Math.Min(
                        Math.Min(
                            cost[i - 1, j] + 1,
                            cost[i, j - 1] + 1),
                            cost[i - 1, j - 1] + replacement
                        );

                    // An adjacent swap counts as one edit: "ab" to "ba" gives 1, where
                    // EditDistanceLevenshtein gives 2.
                    if (i > 1 && j > 1 && original[i - 1] == modified[j - 2] && original[i - 2] == modified[j - 1])
                    {
                        cost[i, j] = Math.Min(cost[i, j], cost[i - 2, j - 2] + replacement);
                    }
                }
            }
            // the result will be pushed to the bottom corner of the matrix
            return cost[original.Length, modified.Length];
        }

        /// <summary>
        /// Compares two strings based on the Levenshtein distance between the two strings, returning an approximate "fuzzy" distance.
        /// </summary>
        /// <param name="original">The original string.</param>
        /// <param name="modified">The modified string.</param>
        /// <returns>A value representing the cost of changing one string to another.</returns>
        /// <remarks>
        /// This fuzzy matching algorithm is based on a common approach for approximate string matching called the Levenshtein distance. It can be roughly
        /// summarized as a measurement of the cost of operations it would take to convert string A to string B. Because of this technique, it is possible to compare against a given weighted set of 
        /// strings to find a possible match.
        /// </remarks>
        /// <seealso cref="https://en.wikipedia.org/wiki/Levenshtein_distance"/>
        public static int EditDistanceLevenshtein(this String original, String modified)
        {
            if (original == modified)
            {
                // nothing more needs to be done, these strings are exact
                return 0;
            }
            if (original.Length == 0 || modified.Length == 0)
            {
                // we can exit early here as we know one of the strings has no data
                return (original.Length == 0) ? modified.Length : original.Length;
            }

            Int32[,] cost = new Int32[original.Length + 1, modified.Length + 1];
            // add 1 to provide sentinel values that we'll use to pad the matrix
            // The sentinel values represent the indices in our matrix that will all be 0

            for (Int32 i = 1; i <= original.Length; i++)
            {
                cost[i, 0] = i;
                for (Int32 j = 1; j <= modified.Length; j++)
                {
                    // cost of replacement, case is important here
                    Int32 replacement = (modified[j - 1] == original[i - 1]) ? 0 : 1;

                    // pad sentinel, cast to string for case sensitivity
                    if (i == 1)
                    { 
                        cost[0, j] = j;
                    }

                    // Comparison is case-sensitive and char by char; "kitten" to "sitting" gives
                    // 3.
                    cost[i, j] = Math.Min(
                        Math.Min(
                            cost[i - 1, j] + 1, 
                            cost[i, j - 1] + 1), 
                        cost[i - 1, j - 1] + replacement);
                }
            }
            // the result will be pushed to the bottom corner of the matrix
            return cost[original.Length, modified.Length];
        }
	}
}
