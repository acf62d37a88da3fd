/*
 * Orders the non-blank lines from longest to shortest, and lines of equal length stay in ascending
 * alphabetical order.
 */
using System;
using System.Linq;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class SortLengthDescending : IProcess
    {
        public string Name { get { return "Sort Length Descending"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Sort the lines by length descending."; } }

        public ProcessResult Process(string input)
        {
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            // Only the length is descending: "a", "bb", "ab" gives "ab", "bb", "a", so "ab" comes
            // before "bb".
            list = list.OrderByDescending(o => o.Length).ThenBy(o => o).ToList();

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }
    }
}
