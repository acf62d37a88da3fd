/*
 * Recognizes HTML by a closing html tag, all lower or all upper case, that ends a line apart from
 * trailing whitespace. Multiline lets that be any line, not only the last.
 */
using System.Text.RegularExpressions;

namespace TortaliaSoftware.DeveloperMultiTool.CodeDetectors
{
    /// <summary>
    /// CodeDetector for HTML
    /// </summary>
    public class HtmlDetector : BaseCodeDetector 
    {
        private readonly Regex _closingHtmlTag = new Regex(@"\</(HTML|html)\>\s*$", RegexOptions.Compiled | RegexOptions.Multiline);
        
        public override string Extension
        {
            get { return ".html"; }
        }

        public override string ParserName
        {
            get { return "HTML"; }
        }

        public override bool CanParse(string text)
        {
            return _closingHtmlTag.IsMatch(text);
        }
    }
}
