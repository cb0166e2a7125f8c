using System;

namespace WordSort
{
    class WordSort
    {
        public static void Sort(string[] list)
        {
            Sort(list, new string[list.Length], 0, list.Length, 0);
        }

        // The character at pos, case folded as OrdinalIgnoreCase compares it; -1 for a word that
        // ends before pos, so that it comes first.
        private static int Key(string word, int pos)
        {
            return pos < word.Length ? Char.ToUpperInvariant(word[pos]) : -1;
        }

        // Sorts list[lo..hi), whose words agree before pos: counts the words of each key between
        // the least and the greatest, moves them through aux into their groups, then sorts each
        // group by the next position.
        private static void Sort(string[] list, string[] aux, int lo, int hi, int pos)
        {
            if (hi - lo < 2)
            {
                return;
            }
            int min = int.MaxValue;
            int max = -1;
            for (int i = lo; i < hi; i++)
            {
                int key = Key(list[i], pos);
                min = Math.Min(min, key);
                max = Math.Max(max, key);
            }
            if (max < 0)
            {
                return;
            }

            int[] end = new int[max - min + 2];
            for (int i = lo; i < hi; i++)
            {
                end[Key(list[i], pos) - min + 1]++;
            }
            end[0] = lo;
            for (int g = 1; g < end.Length; g++)
            {
                end[g] += end[g - 1];
            }
            for (int i = lo; i < hi; i++)
            {
                aux[end[Key(list[i], pos) - min]++] = list[i];
            }
            for (int i = lo; i < hi; i++)
            {
                list[i] = aux[i];
            }

            // The words that end before pos are equal, so their group stays as it is.
            for (int g = min < 0 ? 1 : 0; g < end.Length - 1; g++)
            {
                Sort(list, aux, g == 0 ? lo : end[g - 1], end[g], pos + 1);
            }
        }
    }
}
