/*
 * Splits the input into lines, passes each one through StringUtil.FilterAlphaNumeric and joins the
 * results with the platform newline.
 */
using System;
using TortaliaSoftware.Common;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class FilterAlphaNumeric : IProcess
    {
        public string Name { get { return "Filter Alphanumeric"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Filter out non-alphanumeric characters."; } }

        public ProcessResult Process(string input)
        {
            // Splitting on '\r' and '\n' with RemoveEmptyEntries turns "\r\n" into a single break
            // and drops blank lines before any filtering.
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (var i = 0; i < list.Length; i++)
            {
                list[i] = StringUtil.FilterAlphaNumeric(list[i]);
            }

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }
    }
}
