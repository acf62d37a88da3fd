/*
 * Rewrites each non-blank input line as a double-quoted item followed by a comma, then joins the
 * results with the platform newline.
 */
using System;
using System.Linq;
using TortaliaSoftware.Common;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class AddDoubleQuotesAndCommas : IProcess
    {
        public string Name { get { return "Add Double Quotes and Commas"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Enclose a line with double quotes with commas at the end."; } }

        public ProcessResult Process(string input)
        {
            // Splitting on both '\r' and '\n' with RemoveEmptyEntries drops blank lines, but a
            // whitespace-only line survives and ends up as "",.
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            for (var index = 0; index < list.Length; index++)
            {
                list[index] = list[index].Trim();
                if (!list[index].StartsWith("\"")) list[index] = "\"" + list[index];

                // A bare trailing comma is removed first so it does not end up inside the quotes:
                // foo, becomes "foo, then "foo, and finally "foo",.
                if (list[index].EndsWith(",") && !list[index].EndsWith("\",")) list[index] = list[index].TrimEnd(',');

                if (!list[index].EndsWith("\",")) list[index] = list[index] + "\",";
            }

            return new ProcessResult { Output = string.Join(Environment.NewLine, list) };
        }
    }
}
