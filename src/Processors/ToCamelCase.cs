/*
 * Trims each non-blank line, converts it with StringUtil.CamelCase and joins the results with the
 * platform newline.
 */
using System;
using TortaliaSoftware.Common;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class ToCamelCase : IProcess
    {
        public string Name { get { return "To Camel Case"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Convert each line to camel case."; } }

        public ProcessResult Process(string input)
        {
            // The split drops blank lines, so the output can have fewer lines than the input.
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (var i = 0; i < list.Length; i++)
            {
                list[i] = StringUtil.CamelCase(list[i].Trim());
            }

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }
    }
}
