/*
 * Sorts the non-blank lines with List.Sort and the default culture-sensitive string comparer, then
 * joins them with the platform newline.
 */
using System;
using System.Linq;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class SortAscending : IProcess
    {
        public string Name { get { return "Sort Alphabetical Ascending"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Sort the lines in alphabetical order ascending."; } }

        public ProcessResult Process(string input)
        {
            // The split drops blank lines and the empty entries left between "\r" and "\n" before
            // sorting.
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            list.Sort();

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }
    }
}
