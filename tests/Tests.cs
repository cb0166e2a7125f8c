/*
 * Tests the sorting program from outside. One test captures the console output of Program.Main and
 * checks its six timing lines, built from the line counts of both word lists. Another checks
 * Program.is_ordered and Program.dirty on small inputs, and the last runs both sorters on one
 * mixed-case list.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using TestSort;
using Xunit;

namespace Tests
{
    public class Tests
    {
        [Fact]
        public void TimingRunPrintsALineForEachSorterAndList()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The line counts of both resource files appear in the expected timing lines, so the
            // files must sit under res beside the test binary.
            int f1 = File.ReadAllLines(dir + "/res/Dictionary.txt").Length;
            int f2 = File.ReadAllLines(dir + "/res/Dictionary1.txt").Length;
            StringWriter output = new StringWriter();
            // An empty reader makes any console read inside Main get end of input instead of
            // waiting.
            Console.SetIn(new StringReader(""));
            Console.SetOut(output);

            Program.Main(new string[0]);

            string[] lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            string[] expected = { "MergeSort #:20 Iterate:10000", "MergeSort #:" + f1 + "  Iterate:100", "MergeSort #:" + f2 + "  Iterate:100", "WordSortBeta #:20 Iterate:10000", "WordSortBeta #:" + f1 + "  Iterate:100", "WordSortBeta #:" + f2 + "  Iterate:100" };
            Assert.Equal(expected.Length, lines.Length);
            for (int i = 0; i < expected.Length; i++)
            {
                // Each line must end with the elapsed seconds and milliseconds as digits.
                Assert.Matches("^" + Regex.Escape(expected[i]) + @" tempo impiegeto: \d+ secondi e \d+ millesimi$", lines[i]);
            }
        }

        [Fact]
        public void IsOrderedIgnoresCaseAndDirtyFindsItsCharacters()
        {
            // "abba" before "Abc", and "b" next to "B", pass only if case is ignored.
            Assert.True(Program.is_ordered(new string[] { "abba", "Abc", "b", "B" }));
            Assert.False(Program.is_ordered(new string[] { "a", "c", "B" }));
            Assert.True(Program.is_ordered(new string[0]));
            Assert.True(Program.dirty("ma#x"));
            Assert.False(Program.dirty("max"));
            Assert.False(Program.dirty(""));
        }

        [Fact]
        public void BothSortersOrderWordsIgnoringCase()
        {
            // Upper-cased ordinal order puts the empty word first and digits before letters. "z_"
            // comes last because '_' sorts after 'O', and "pazzo" precedes "pazzoide" as its
            // prefix.
            string[] expected = { "", "0000007", "007", "Abba", "az", "az", "AZZO", "pazzo", "pazzoide", "zavaggio", "Zormaggio", "z_" };
            Action<string[]>[] sorters = { Other.MergeSort.Sort, WordSort.WordSort.Sort };
            foreach (Action<string[]> sort in sorters)
            {
                string[] list = { "pazzo", "Zormaggio", "z_", "007", "az", "pazzoide", "", "Abba", "0000007", "az", "zavaggio", "AZZO" };
                sort(list);
                Assert.Equal(expected, list);
                // A zero-length array has to pass through each sorter without error.
                string[] empty = new string[0];
                sort(empty);
                Assert.Empty(empty);
            }
        }
    }
}
