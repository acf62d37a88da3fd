/*
 * Breaks every non-blank line after each comma, so the comma stays at the end of the first part.
 */
using System;
using System.Text;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class InsertNewLineOnCommas : IProcess
    {
        public string Name { get { return "Insert New Line on Commas"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }

        public string Description { get { return "Insert a new line on commas."; } }

        public ProcessResult Process(string input)
        {
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            var sb = new StringBuilder(list.Length * 2);
            for (var i = 0; i < list.Length; i++)
            {
                // AppendLine ends every line, so "a,b," yields "a,", then "b,", then an empty line
                // before the final newline.
                sb.AppendLine(list[i].Replace(",", "," + Environment.NewLine));
            }

            return new ProcessResult { Output = sb.ToString() };
        }
    }
}
