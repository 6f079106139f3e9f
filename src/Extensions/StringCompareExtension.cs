using System;


namespace TaldaTor.Shared.Extensions
{
    public static class StringCompareExtension
    {
        /// <summary>
        /// This is a dynamic programming implementation of the Damareu-Levenshtein algorythm
        /// from wkiki page: https://en.wikipedia.org/wiki/Damerau%E2%80%93Levenshtein_distance#Distance_with_adjacent_transpositions
        /// The main difference between Levenshtein algorithm is that Damareu-Levenshtein algorithm supports
        /// transpositions: A sequence of two characters could be swapped.
        /// <code>original.EditDistanceDamareuLevenshtein(modified) == modified.EditDistanceDamareuLevenshtein(original)</code> 
        /// </summary>
        /// <param name="original"></param>
        /// <param name="modified"></param>
        /// <returns></returns>
        public static int EditDistanceDamareuLevenshtein(this string original, string modified)
        {
            // Equal strings, including two nulls, return 0. One null string with a different value
            // throws on Length.
            if(original == modified)
            {
                return 0;
            }
            // Turning an empty string into another takes one edit per character, for example ("",
            // "abc") gives 3.
            if(original.Length ==0 || modified.Length==0)
            {
                return Math.Max(original.Length, modified.Length);
            }
            int d;
            // Cell [i,j] holds the distance between the first i characters of original and the
            // first j characters of modified.
            int[,] prevDistances = new int[original.Length + 1, modified.Length + 1];


            // Row 0 is filled lazily while i==1, which is before it is first read, so the i==1
            // pass must run before any other row.
            for (int i = 1; i <= original.Length; i++)
            {
                prevDistances[i, 0] = i;
                for (int j = 1; j <= modified.Length; j++)
                {

                    int cost = (modified[j - 1] == original[i - 1] ? 0 : 1);
                    if (i == 1)
                    {
                        prevDistances[0, j] = j;
                    }

                    prevDistances[i, j] = Math.Min(Math.Min(prevDistances[i - 1, j] + 1, prevDistances[i, j - 1] + 1),
                                         prevDistances[i - 1, j - 1] + cost);

                    // An adjacent swap costs one edit. For example, "ab" to "ba" gives 1, where
                    // plain Levenshtein gives 2.
                    if ((i > 1) && (j > 1) && (original[i - 1] == modified[j - 2]) && (original[i - 2] == modified[j - 1]))
                    {
                        // This is the restricted variant, so no substring is edited more than
                        // once. "ca" to "abc" gives 3.
                        prevDistances[i, j] = Math.Min(prevDistances[i, j], prevDistances[i - 2, j - 2] + cost);

                    }


                }
            }

            d = prevDistances[original.Length, modified.Length];

            return d;

        }



        /// <summary>
        /// The same table as above without the transposition step, so only inserts, deletes and
        /// substitutions count.
        /// </summary>
        public static int EditDistanceLevenshtein(this string original, string modified)
        {

            if (original == modified)
            {
                return 0;
            }
            if (original.Length == 0 || modified.Length == 0)
            {
                return Math.Max(original.Length, modified.Length);
            }

            int d;
            int[,] prevDistances = new int[original.Length + 1, modified.Length + 1];


            for (int i = 1; i <= original.Length; i++)
            {
                prevDistances[i, 0] = i;
                for (int j = 1; j <= modified.Length; j++)
                {

                    int cost = (modified[j - 1] == original[i - 1] ? 0 : 1);
                    if (i == 1)
                    {
                        prevDistances[0, j] = j;
                    }

                    prevDistances[i, j] = Math.Min(Math.Min(prevDistances[i - 1, j] + 1, prevDistances[i, j - 1] + 1),
                                         prevDistances[i - 1, j - 1] + cost);                  

                }
            }

            d = prevDistances[original.Length, modified.Length];

            return d;

        }
    }
}
