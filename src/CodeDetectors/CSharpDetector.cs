/*
 * Recognizes C# text by trying three compiled regular expressions in turn: a class declaration, an
 * interface declaration, and a method signature. Any one match is enough for CanParse to return
 * true.
 */
using System.Text.RegularExpressions;

namespace TortaliaSoftware.DeveloperMultiTool.CodeDetectors
{
    /// <summary>
    /// CodeDetector for CSharp
    /// </summary>
    public class CSharpDetector : BaseCodeDetector
    {
        /// <summary>
        /// Optional modifiers come before class, then a name and any non-space tail such as
        /// "&lt;T&gt;". Whitespace and then a colon or brace must follow, so "class Foo : Bar"
        /// matches but "class Foo{" does not.
        /// </summary>
        private readonly Regex _classRegex = new Regex(@"\s*(public|internal|protected)*\s*(internal\s+)*(abstract\s+)*class\s+(?<ClassName>[A-Za-z0-9_]+)[^\s]*\s+[\:\{]", RegexOptions.Compiled | RegexOptions.Multiline);

        private readonly Regex _interfaceRegex = new Regex(@"\s*(public|internal)*\s*interface\s+(?<InterfaceName>[A-Za-z0-9_]+)[^\s]*\s+{", RegexOptions.Compiled | RegexOptions.Multiline);

        /// <summary>
        /// Needs a scope keyword, a return type without spaces, a name and a parenthesised
        /// parameter list. "public static int Add(int a)" matches from "static" onward.
        /// </summary>
        private const string _methodPattern = @"(?<scope>public|static|internal|protected|private)+\s(?<virtual>virtual\s)?(?<override>override\s)?(?<returnType>[^\s]+)\s(?<methodName>[^\(\s]+)\((?<parameters>[^\)]*)\)";

        private readonly Regex _methodRegex = new Regex(_methodPattern, RegexOptions.Compiled | RegexOptions.Multiline);

        public override string Extension
        {
            get
            {
                return ".cs";
            }
        }

        public override string ParserName
        {
            get
            {    
                return "C#";
            }
        }

        public override bool CanParse(string text)
        {
            return _classRegex.IsMatch(text) || _interfaceRegex.IsMatch(text) || _methodRegex.IsMatch(text);
        }
    }
}
