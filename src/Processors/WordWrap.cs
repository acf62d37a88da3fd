/*
 * Passes each non-blank line, untrimmed, to StringUtil.WordWrap with a width of 80 and joins the
 * results with the platform newline.
 */
using System;
using TortaliaSoftware.Common;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class WordWrap : IProcess
    {
        public string Name { get { return "Word Wrap"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Wrap text at a maximum of 80 characters."; } }

        public ProcessResult Process(string input)
        {
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (var i = 0; i < list.Length; i++)
            {
                // Each line is wrapped on its own, so text from separate input lines is never
                // joined before wrapping.
                list[i] = StringUtil.WordWrap(list[i], 80);
            }

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }
    }
}
