/*
 * Undoes quoting line by line: each non-blank line is trimmed, then loses its leading double
 * quotes, its trailing commas and then its trailing double quotes.
 */
using System;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class RemoveDoubleQuotesAndCommas : IProcess
    {
        public string Name { get { return "Remove Double Quotes and Commas"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Remove enclosing double quotes and commas at the end of a line."; } }

        public ProcessResult Process(string input)
        {
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            for (var index = 0; index < list.Length; index++)
            {
                // The order matters: "\"foo\"," becomes foo, but "\"foo,\"" becomes foo, with the
                // comma kept, because the closing quote shields the comma from TrimEnd(',').
                list[index] = list[index].Trim().TrimStart('"').TrimEnd(',').TrimEnd('"');
            }

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }
    }
}
