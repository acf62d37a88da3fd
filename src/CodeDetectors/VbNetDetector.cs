/*
 * Recognizes VB.NET by a class declaration that starts with an access keyword, or by an interface
 * declaration. No IgnoreCase option is set, so the keywords must be written with capitals exactly
 * as in the patterns.
 */
using System.Text.RegularExpressions;

namespace TortaliaSoftware.DeveloperMultiTool.CodeDetectors
{
    /// <summary>
    /// CodeDetector for VB.NET
    /// </summary>
    public class VbNetDetector : BaseCodeDetector 
    {
        /// <summary>
        /// Public, Protected or Friend must come before Class, so "Public Class Foo" matches while
        /// a bare "Class Foo" does not.
        /// </summary>
        private readonly Regex _classRegex = new Regex(@"\s*(Public|Protected|Friend)\s+(Friend\s+)*Class\s+(?<ClassName>[A-Za-z0-9_]+)", RegexOptions.Compiled | RegexOptions.Multiline);
        /// <summary>
        /// The access keyword is optional here, so a bare "Interface IFoo" is enough to match.
        /// </summary>
        private readonly Regex _interfaceRegex = new Regex(@"\s*(Public|Protected|Friend)*\s*(Friend\s+)*Interface\s+(?<InterfaceName>[A-Za-z0-9_]+)", RegexOptions.Compiled | RegexOptions.Multiline);
        private readonly Regex _propRegex = new Regex(@"\s*(Public|Protected|Friend)\s+(Friend\s+)*Property\s+(?<Name>[^\(]+)\(\)\sAs\s(?<Type>[^\s]+)", RegexOptions.Compiled | RegexOptions.Multiline);
        private readonly Regex _fieldRegex = new Regex(@"\s*(Public|Protected|Friend)\s*(Friend\s+)*\s*(?<Name>[^\s]+)\sAs\s(?<Type>[^\s]+)", RegexOptions.Compiled | RegexOptions.Multiline);
        private readonly Regex _interfaceProperty = new Regex(@"\s*Property\s+(?<Name>[^\(]+)\(\)\sAs\s(?<Type>[^\s]+)", RegexOptions.Compiled | RegexOptions.Multiline);
     
        public override string Extension
        {
            get { return ".vb"; }
        }


        public override string ParserName
        {
            get { return "VB.NET"; }
        }


        public override bool CanParse(string text)
        {
            return _classRegex.IsMatch(text) || _interfaceRegex.IsMatch(text);
        }
    }
}
