/*
 * Trims each non-blank line, passes it to StringUtil.ProperCase and joins the results with the
 * platform newline.
 */
using System;
using TortaliaSoftware.Common;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class ToTitleCase : IProcess
    {
        public string Name { get { return "To Title Case"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Convert each line to title case."; } }

        public ProcessResult Process(string input)
        {
            // Whitespace-only lines survive the split and reach ProperCase as empty strings after
            // Trim.
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (var i = 0; i < list.Length; i++)
            {
                list[i] = StringUtil.ProperCase(list[i].Trim());
            }

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }
    }
}
