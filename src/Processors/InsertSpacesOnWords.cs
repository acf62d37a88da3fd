/*
 * Trims each non-blank line, passes it to StringUtil.InsertSpaces and joins the results with the
 * platform newline.
 */
using System;
using TortaliaSoftware.Common;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class InsertSpacesOnWords : IProcess
    {
        public string Name { get { return "Insert Spaces on Words"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Insert spaces on words base on capitalization."; } }

        public ProcessResult Process(string input)
        {
            // The split on '\r' and '\n' with RemoveEmptyEntries drops blank lines, while
            // whitespace-only lines reach InsertSpaces as empty strings after Trim.
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            for (var i = 0; i < list.Length; i++)
            {
                list[i] = StringUtil.InsertSpaces(list[i].Trim());
            }

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }
    }
}
