/*
 * Wraps each non-blank line in <li> and </li> and joins the items with the platform newline,
 * without adding any enclosing <ul> or <ol>.
 */
using System;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class WrapInLi : IProcess
    {
        public string Name { get { return "Wrap in HTML <li></li>"; } }
        public string Description { get { return "Wrap each line in <li></li>"; } }
        public string Extension
        {
            get { return "output.html"; }
        }

        public ProcessResult Process(string input)
        {
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (var i = 0; i < list.Length; i++)
            {
                // The line's text goes in as it is, untrimmed and with no HTML escaping.
                list[i] = "<li>" + list[i] + "</li>";
            }

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }
    }
}
