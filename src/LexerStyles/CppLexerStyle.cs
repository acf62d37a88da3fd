/*
 * Gives a Scintilla editor highlighting for C-like source through the single C++ lexer.
 * SetLexerStyle runs SetStyle, which colours each C++ style and then selects the lexer, and then
 * it loads two word lists. The keyword list mixes words from C#, Java and TypeScript, so a word
 * that is a keyword in only one of them, such as function, is still coloured in a C# file.
 */
using System.Collections.Generic;
using System.Drawing;
using ScintillaNET;

namespace TortaliaSoftware.DeveloperMultiTool.LexerStyles
{
    /// <summary>
    /// Colours the C family (C, C++, C#, Java, JavaScript, TypeScript) with one lexer: foreground
    /// colours, a keyword list and a type list.
    /// </summary>
    class CppLexerStyle : ILexerStyle
    {
        public List<string> GetSupportedExtensions()
        {
            // A new list is built on each call, so a caller that changes the returned list doesn't
            // affect later calls.
            return new List<string>()
            {
                ".c", ".cc", ".cpp", ".cxx", ".h", ".hpp", ".cs", ".java", ".js", ".ts"
            };
        }

        public void SetLexerStyle(Scintilla textArea, string filePath)
        {
            // SetStyle assigns the lexer, so the keywords are set after it.
            SetStyle(textArea);
            textArea.SetKeywords(0, "abstract as async await base break case catch class const continue default delegate do else enum event explicit export extends extern false finally for foreach function get goto if implements implicit import in interface internal is let lock module namespace new null operator out override params private protected public readonly ref return sealed set static struct switch this throw true try typeof using var virtual void while yield");
            // List 1 feeds the Word2 style, so these type names show in the Type colour rather
            // than the Keyword colour.
            textArea.SetKeywords(1, "any bool boolean byte char decimal double dynamic float int long number object sbyte short string uint ulong ushort");
        }

        /// <summary>
        /// Comment and CommentLine share one green, so block and line comments look alike, while
        /// doc comments are set apart in grey. String and Character share one colour, so both quote
        /// kinds look the same.
        /// </summary>
        private void SetStyle(Scintilla textArea)
        {
            textArea.Styles[Style.Cpp.Default].ForeColor = Color.Black;  //Default
            textArea.Styles[Style.Cpp.Comment].ForeColor = ColorTranslator.FromHtml("#008000");  //Comment
            textArea.Styles[Style.Cpp.CommentLine].ForeColor = ColorTranslator.FromHtml("#008000");  //Comment
            textArea.Styles[Style.Cpp.CommentDoc].ForeColor = ColorTranslator.FromHtml("#808080");  //Doc comment
            textArea.Styles[Style.Cpp.Number].ForeColor = ColorTranslator.FromHtml("#FF0000");  //Number
            textArea.Styles[Style.Cpp.Word].ForeColor = ColorTranslator.FromHtml("#0000FF");  //Keyword
            textArea.Styles[Style.Cpp.Word2].ForeColor = ColorTranslator.FromHtml("#8000FF");  //Type
            textArea.Styles[Style.Cpp.String].ForeColor = ColorTranslator.FromHtml("#A31515");  //String
            textArea.Styles[Style.Cpp.Character].ForeColor = ColorTranslator.FromHtml("#A31515");  //Character
            textArea.Styles[Style.Cpp.Preprocessor].ForeColor = ColorTranslator.FromHtml("#804000");  //Preprocessor
            textArea.Styles[Style.Cpp.Operator].ForeColor = ColorTranslator.FromHtml("#000080");  //Operator
            textArea.Styles[Style.Cpp.Identifier].ForeColor = Color.Black;  //Identifier
            textArea.Lexer = Lexer.Cpp;
        }
    }
}
