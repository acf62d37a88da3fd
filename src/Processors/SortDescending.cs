/*
 * Orders the non-blank lines from last to first under the default string comparer and joins them
 * with the platform newline.
 */
using System;
using System.Linq;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class SortDescending : IProcess
    {
        public string Name { get { return "Sort Alphabetical Descending"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Sort the lines in alphabetical descending order."; } }

        public ProcessResult Process(string input)
        {
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            // OrderByDescending is stable, so lines that compare equal keep their input order.
            list = list.OrderByDescending(o => o).ToList();

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }
    }
}
