/*
 * Trims leading and trailing white space from each non-blank line and joins the lines with the
 * platform newline.
 */
using System;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class TrimWhiteSpace : IProcess
    {
        public string Name { get { return "Trim White Space"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Trim white space from the beginning and end of each line."; } }

        public ProcessResult Process(string input)
        {
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (var i = 0; i < list.Length; i++)
            {
                // A whitespace-only line survives the split and comes out as an empty line, and
                // "\r\n" endings become Environment.NewLine.
                list[i] = list[i].Trim();
            }

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }
    }
}
