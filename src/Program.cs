/*
 * Times two string sorters by running each many times on fresh copies of three word lists: the
 * built-in array and two dictionary files read at startup. TestProc copies the input before every
 * call, so each iteration sorts the original order rather than an already sorted array. Each total
 * is printed per algorithm and list size.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TestSort
{
    class Program
    {
        /// <summary>
        /// Sorters work on the array in place and return nothing, so TestProc discards each sorted
        /// copy.
        /// </summary>
        private delegate void Sorter(string[] list);

        private static string[] small = { "0246", "0000007", "0249", "007", "Abba", "azzo", "az", "pazzoide", "pazzo", "passo", "pippo", "cavallo", "gep", "marmellata", "max", "maz", "ratto", "z", "Zormaggio", "zavaggio" };

        private static string[] dirtystrg = { "!", "@", "#", "$", "%", "^", "&", "*", "_", "-", "�" };

        /// <summary>
        /// Copies the element references one by one, so a sorter's in-place reordering never
        /// reaches src.
        /// </summary>
        private static string[] CreateCopy(string[] src)
        {
            string[] res = new string[src.Length];
            for (int i = 0; i < src.Length; i++)
            {
                res[i] = src[i];
            }
            return res;
        }
        private static TimeSpan TestProc(Sorter dl, string[] list, int iterate)
        {
            // Wall-clock time taken around the whole loop, so the cost of CreateCopy is counted in
            // every result.
            DateTime orario = DateTime.Now;
            string[] shuffle;

            for (int i = 0; i < iterate; i++)
            {
                shuffle = CreateCopy(list);
                dl(shuffle);
            }

            return DateTime.Now.Subtract(orario);
        }


        /// <summary>
        /// Stops at the first entry of dirtystrg found in src and returns true; an empty src
        /// returns false.
        /// </summary>
        public static bool dirty(string src)
        {
            bool res = false;
            for (int i = 0; (i < dirtystrg.Length) && !res; i++)
            {
                res = src.Contains(dirtystrg[i]);
            }
            return res;
        }
        /// <summary>
        /// Compares each adjacent pair ignoring case, so "Abba" before "az" passes because B comes
        /// before Z. Arrays of zero or one element give true, since the loop never runs.
        /// </summary>
        public static bool is_ordered(string[] list)
        {
            bool res = true;
            for (int i = 0, j = list.Length - 1; (i < j) && res; i++)
            {
                res = String.Compare(list[i], list[i + 1], StringComparison.OrdinalIgnoreCase) <= 0;
            }
            return res;

        }

        private static void PrintRes(TimeSpan time, string algoritmo)
        {
            // The whole seconds and the Milliseconds component are printed, so a run of 1 minute
            // 2.5 seconds shows as 62 seconds and 500 millis.
            Console.WriteLine(algoritmo + " tempo impiegeto: " + (int)time.TotalSeconds + " secondi e " + time.Milliseconds + " millesimi");
        }

        public static void Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Both paths are relative to the executable's folder; a missing file throws before any
            // timing starts.
            string[] f1 = System.IO.File.ReadAllLines(dir + "/res/Dictionary.txt");
            string[] f2 = System.IO.File.ReadAllLines(dir + "/res/Dictionary1.txt");
           
            int small_iterate = 10000;
            int medium_iterate = 100;
            int large_iterate = 100;

            TimeSpan t;
            TimeSpan t1;
            TimeSpan t2;

            // The 20-word array runs 10000 times, while each dictionary runs 100 times.
            t = TestProc(Other.MergeSort.Sort, small, small_iterate);
            t1 = TestProc(Other.MergeSort.Sort, f1, medium_iterate);
            t2 = TestProc(Other.MergeSort.Sort, f2, large_iterate);
            PrintRes(t, "MergeSort #:" + small.Length + " Iterate:" + small_iterate);
            PrintRes(t1, "MergeSort #:" + f1.Length + "  Iterate:" + medium_iterate);
            PrintRes(t2, "MergeSort #:" + f2.Length + "  Iterate:" + large_iterate);

            t = TestProc(WordSort.WordSort.Sort, small, small_iterate);
            t1 = TestProc(WordSort.WordSort.Sort, f1, medium_iterate);
            t2 = TestProc(WordSort.WordSort.Sort, f2, large_iterate);
            PrintRes(t ,"WordSortBeta #:" + small.Length + " Iterate:" + small_iterate); 
            PrintRes(t1,"WordSortBeta #:" + f1.Length + "  Iterate:" + medium_iterate);
            PrintRes(t2, "WordSortBeta #:" + f2.Length + "  Iterate:" + large_iterate);

            // Waits for input so the console stays open.
            Console.Read();
        }
    }
}
