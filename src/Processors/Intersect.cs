/*
 * Splits the input at a "Begin List 2" or "BEGIN LIST 2" line into two lists and returns the
 * distinct lines found in both, in first-list order, compared exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class Intersect : IProcess
    {
        public string Name { get { return "Intersect (Add a 'Begin List 2' line in between the lists)"; } }

        public string Extension
        {
            get { return "output.txt"; }
        }

        public string Description { get { return "Find what lines are common between two lists of strings."; } }

        public ProcessResult Process(string input)
        {
            // Only these two exact spellings are accepted; a marker in any other casing throws.
            if (!(input.Contains("Begin List 2")) && !(input.Contains("BEGIN LIST 2")))
            {
                throw new Exception("Add a 'Begin List 2' line in between the lists");
            }

            var index = input.IndexOf("Begin List 2", StringComparison.Ordinal);
            if (index < 0) index = input.IndexOf("BEGIN LIST 2", StringComparison.Ordinal);

            // For "a\nb\nBegin List 2\nb\nc" the index is 4, so the first part is "a\nb", skipping
            // the break just before the marker, and the result is "b".
            var input1 = input.Substring(0, Math.Max(index - 1, 0));
            // Both spellings are 12 characters long, so this one length fits either marker.
            var input2 = input.Substring(index + "Begin List 2".Length);

            var inputList1 = input1.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            var inputList2 = input2.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            var result = inputList1.Intersect(inputList2);

            return new ProcessResult { Output = String.Join(Environment.NewLine, result) };
        }
    }
}
