using System;

namespace Other
{
    class MergeSort
    {
        public static void Sort(string[] list)
        {
            Sort(list, new string[list.Length], 0, list.Length);
        }

        // Sorts list[lo..hi) by its two halves, then merges them through aux; the left word goes
        // first on a tie, so equal words keep their order.
        private static void Sort(string[] list, string[] aux, int lo, int hi)
        {
            if (hi - lo < 2)
            {
                return;
            }
            int mid = lo + (hi - lo) / 2;
            Sort(list, aux, lo, mid);
            Sort(list, aux, mid, hi);

            int i = lo;
            int j = mid;
            for (int k = lo; k < hi; k++)
            {
                if (j >= hi || (i < mid && String.Compare(list[i], list[j], StringComparison.OrdinalIgnoreCase) <= 0))
                {
                    aux[k] = list[i++];
                }
                else
                {
                    aux[k] = list[j++];
                }
            }
            for (int k = lo; k < hi; k++)
            {
                list[k] = aux[k];
            }
        }
    }
}
