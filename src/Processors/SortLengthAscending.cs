/*
 * Orders the non-blank lines from shortest to longest and breaks ties alphabetically.
 */
using System;
using System.Linq;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class SortLengthAscending : IProcess
    {
        public string Name { get { return "Sort Length Ascending"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Sort the lines by length ascending."; } }

        public ProcessResult Process(string input)
        {
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            // Length counts UTF-16 characters, spaces included; ThenBy orders lines of equal
            // length by text, so "bb", "a", "ab" gives "a", "ab", "bb".
            list = list.OrderBy(o => o.Length).ThenBy(o => o).ToList();

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }
    }
}
