/*
 * Recognizes TypeScript by either an exported class declaration, or an interface declaration
 * together with a typed member such as "name: string;".
 */
using System.Text.RegularExpressions;

namespace TortaliaSoftware.DeveloperMultiTool.CodeDetectors
{
    /// <summary>
    /// CodeDetector for TypeScript
    /// </summary>
    public class TypeScriptDetector : BaseCodeDetector 
    {
        private readonly Regex _interfaceRegex = new Regex(@"\s*interface\s+(?<InterfaceName>[A-Za-z0-9_]+)", RegexOptions.Compiled | RegexOptions.Multiline);
        private readonly Regex _classRegex = new Regex(@"\s*export\s+class\s+(?<ClassName>[A-Za-z0-9_]+)", RegexOptions.Compiled | RegexOptions.Multiline);
        private readonly Regex _propRegex = new Regex(@"\s*(public)*\s*(?<Name>[A-Za-z0-9_]+)\s*:\s*(?<Type>[A-Za-z0-9_]+);", RegexOptions.Compiled | RegexOptions.Multiline);
                
        public override string Extension
        {
            get { return ".ts"; }
        }

        public override string ParserName
        {
            get {return  "TypeScript";}
        }

        public override bool CanParse(string text)
        {
            // The interface and property patterns must each match somewhere in the text, though
            // not necessarily next to each other. "export class Foo" alone is enough.
            return _classRegex.IsMatch(text) || (_interfaceRegex.IsMatch(text) && _propRegex.IsMatch(text));
        }
    }
}
