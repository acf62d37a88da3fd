/*
 * Recognizes JavaScript by the function keyword, an optional name, a non-empty parameter list,
 * whitespace and an opening brace. "function add(a, b) {" matches, but "function () {" does not.
 */
using System.Text.RegularExpressions;

namespace TortaliaSoftware.DeveloperMultiTool.CodeDetectors
{
    /// <summary>
    /// CodeDetector for JavaScript
    /// </summary>
    public class JavaScriptDetector : BaseCodeDetector 
    {
        private readonly Regex _function = new Regex(@"function\s+[A-Za-z0-9]*\s*\([^)]+\)\s+{", RegexOptions.Compiled | RegexOptions.Multiline);
                
        public override string Extension
        {
            get { return ".js"; }
        }

        public override string ParserName
        {
            get { return "JavaScript"; }
        }

        public override bool CanParse(string text)
        {
            return _function.IsMatch(text);
        }
    }
}
