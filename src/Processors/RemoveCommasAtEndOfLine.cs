/*
 * Strips trailing commas from every non-blank line and joins the lines with the platform newline.
 */
using System;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class RemoveCommasAtEndOfLine : IProcess
    {
        public string Name { get { return "Remove Commas at End of Line"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Remove commas at the end of every line."; } }

        public ProcessResult Process(string input)
        {
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            for (var index = 0; index < list.Length; index++)
            {
                // Trailing whitespace is trimmed first so that commas before spaces are reached:
                // "a,, " becomes "a". Leading whitespace is kept.
                list[index] = list[index].TrimEnd().TrimEnd(',');
            }

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }
    }
}
