/*
 * Sets up a Scintilla control for .json files by giving fixed style slots their colors, choosing
 * the JSON lexer, and registering false, null and true as keyword set 0.
 */
using System.Collections.Generic;
using System.Drawing;
using ScintillaNET;

namespace TortaliaSoftware.DeveloperMultiTool.LexerStyles
{
    class JsonLexerStyle : ILexerStyle
    {
        public List<string> GetSupportedExtensions()
        {
            // LexerFactory uses these strings as dictionary keys, so the leading dot must match
            // its lookups, and reusing an extension another style already claims makes its Add
            // throw.
            return new List<string> { ".json" };
        }

        public void SetLexerStyle(Scintilla textArea, string filePath)
        {
            SetStyle(textArea);
            // Keywords are separated by spaces.
            textArea.SetKeywords(0, "false null true");
        }

        private void SetStyle(Scintilla textArea)
        {
            //Default Black forecolor
            textArea.Styles[0].ForeColor = Color.Black;
            textArea.Styles[1].ForeColor = ColorTranslator.FromHtml("#FF8000");
            textArea.Styles[8].ForeColor = ColorTranslator.FromHtml("#8000FF");
            textArea.Styles[7].ForeColor = Color.Green;
            textArea.Styles[6].ForeColor = Color.Green;

            textArea.Lexer = Lexer.Json;
        }

    }
}
