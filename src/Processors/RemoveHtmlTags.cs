/*
 * Replaces every tag with a space, then trims the text and each of its non-blank lines, so
 * "<p>Hi</p>" becomes "Hi".
 */
using System;
using System.Text.RegularExpressions;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class RemoveHtmlTags : IProcess
    {
        /// <summary>
        /// Matches from a '&lt;' to the next '&gt;', even across line breaks, because [^&gt;] also
        /// matches newlines.
        /// </summary>
        private static readonly Regex _htmlRegex = new Regex("<[^>]*>", RegexOptions.Compiled);

        public string Name { get { return "Remove HTML Tags"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Remove HTML tags from an HTML document."; } }


        public ProcessResult Process(string input)
        {
            var result = _htmlRegex.Replace(input, " ");
            // A single pass of Replace halves runs of spaces rather than collapsing them, so four
            // spaces become two.
            result = result.Replace("  ", " ").Trim();

            var resultList = result.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (var i = 0; i < resultList.Length; i++)
            {
                resultList[i] = resultList[i].Trim();
            }

            return new ProcessResult { Output = String.Join(Environment.NewLine, resultList) };
        }
    }
}
