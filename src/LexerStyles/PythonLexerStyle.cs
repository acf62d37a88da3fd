/*
 * Configures a Scintilla editor for Python source. SetLexerStyle first colours the Python style
 * slots and selects the Python lexer. It then loads keyword set 0, whose words the lexer paints
 * with the Word style. GetSupportedExtensions names .py and .pyw.
 */
using System.Collections.Generic;
using System.Drawing;
using ScintillaNET;

namespace TortaliaSoftware.DeveloperMultiTool.LexerStyles
{
    class PythonLexerStyle : ILexerStyle
    {
        public List<string> GetSupportedExtensions()
        {
            // Returns a fresh list on each call.
            return new List<string>()
            {
                ".py", ".pyw"
            };
        }

        public void SetLexerStyle(Scintilla textArea, string filePath)
        {
            SetStyle(textArea);
            // The space-separated set mixes Python 2 words such as print and exec with Python 3
            // words such as nonlocal, async and await. All of them are coloured as keywords
            // whichever dialect the file uses.
            textArea.SetKeywords(0, "and as assert async await break class continue def del elif else except exec False finally for from global if import in is lambda None nonlocal not or pass print raise return True try while with yield");
        }

        private void SetStyle(Scintilla textArea)
        {
            textArea.Styles[Style.Python.Default].ForeColor = Color.Black; //Default  
            // Line and block comments share one colour, as do single- and double-quoted strings
            // and both triple-quoted forms.
            textArea.Styles[Style.Python.CommentLine].ForeColor = ColorTranslator.FromHtml("#008000");  //Comment  
            textArea.Styles[Style.Python.CommentBlock].ForeColor = ColorTranslator.FromHtml("#008000");  //Comment  
            textArea.Styles[Style.Python.Number].ForeColor = ColorTranslator.FromHtml("#FF0000");   //Number 
            textArea.Styles[Style.Python.String].ForeColor = ColorTranslator.FromHtml("#808080");  //String 
            textArea.Styles[Style.Python.Character].ForeColor = ColorTranslator.FromHtml("#808080");  //String 
            textArea.Styles[Style.Python.Word].ForeColor = ColorTranslator.FromHtml("#0000FF");  //Keyword 
            textArea.Styles[Style.Python.Triple].ForeColor = ColorTranslator.FromHtml("#FF8000");  //Triple quoted string 
            textArea.Styles[Style.Python.TripleDouble].ForeColor = ColorTranslator.FromHtml("#FF8000"); //Triple quoted string 
            textArea.Styles[Style.Python.ClassName].ForeColor = ColorTranslator.FromHtml("#000000");  //Class name 
            // Function names after def and decorators stand apart from plain identifiers. Class
            // names stay black like identifiers.
            textArea.Styles[Style.Python.DefName].ForeColor = ColorTranslator.FromHtml("#FF00FF");  //Function name 
            textArea.Styles[Style.Python.Operator].ForeColor = ColorTranslator.FromHtml("#000080");  //Operator 
            textArea.Styles[Style.Python.Identifier].ForeColor = ColorTranslator.FromHtml("#000000");  //Identifier 
            textArea.Styles[Style.Python.Decorator].ForeColor = ColorTranslator.FromHtml("#FF8000");  //Decorator 
            textArea.Lexer = Lexer.Python;
        }
    }
}
