using System.Collections.Generic;
using ScintillaNET;

namespace TortaliaSoftware.DeveloperMultiTool.LexerStyles
{
    public static class LexerFactory
    {
        static readonly Dictionary<string, ILexerStyle> _lexerMap = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        static LexerFactory()
        {
            _lexerMap = new Dictionary<string, ILexerStyle>();
            
            // Each style is created once and shared by every editor that asks for its extension.
            AddLexerToMap(new BatchLexerStyle());
            AddLexerToMap(new CppLexerStyle());
            AddLexerToMap(new CssLexerStyle());
            AddLexerToMap(new HtmlLexerStyle());
            AddLexerToMap(new JsonLexerStyle());
            AddLexerToMap(new MarkdownLexerStyle());
            AddLexerToMap(new PythonLexerStyle());
            AddLexerToMap(new SqlLexerStyle());
            AddLexerToMap(new VbLexerStyle());
            AddLexerToMap(new XmlLexerStyle());
        }


        /// <summary>
        /// Get a lexer for a given file extension
        /// </summary>
        /// <param name="ext"></param>
        /// <returns></returns>
        public static ILexerStyle GetLexerStyle(string ext)
        {
            // Lookup is exact and case sensitive, so ".JSON" finds nothing; a null ext throws
            // here. Callers must handle the null return for unknown extensions.
            if (_lexerMap.ContainsKey(ext))
            {
                return _lexerMap[ext];
            }
            return null;
        }


        /// <summary>
        /// Helper function to add a lexer to the lexer collecton
        /// </summary>
        /// <param name="lexerStyle"></param>
        private static void AddLexerToMap(ILexerStyle lexerStyle)
        {
            foreach (string ext in lexerStyle.GetSupportedExtensions())
            {
                // Dictionary.Add throws on a duplicate key, so two styles claiming one extension
                // make the static constructor fail and the factory becomes unusable.
                _lexerMap.Add(ext, lexerStyle);
            }
        }
    }
}
