/*
 * Returns each distinct non-blank line once, sorted; blank lines vanish in the split.
 */
using System;
using System.Linq;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class RemoveDuplicates : IProcess
    {
        public string Name { get { return "Remove Duplicates"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Remove duplicate lines."; } }

        public ProcessResult Process(string input)
        {
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            // Distinct compares exactly, so "Apple" and "apple" both survive; OrderBy then sorts
            // them with the default string comparer.
            list = list.Distinct().OrderBy(o => o).ToList();

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }

    }
}
