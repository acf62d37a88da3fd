/*
 * Gives a Scintilla editor batch-file highlighting. SetLexerStyle first runs SetStyle, which sets
 * the foreground colour of each batch style and then switches the editor to the batch lexer. It
 * then fills keyword list 0 with the built-in commands.
 */
using System.Collections.Generic;
using System.Drawing;
using ScintillaNET;

namespace TortaliaSoftware.DeveloperMultiTool.LexerStyles
{
    /// <summary>
    /// Colours Windows batch files: foreground colours plus the command keyword list.
    /// </summary>
    class BatchLexerStyle : ILexerStyle
    {
        public List<string> GetSupportedExtensions()
        {
            return new List<string>() { ".bat", ".cmd" };
        }

        public void SetLexerStyle(Scintilla textArea, string filePath)
        {
            SetStyle(textArea);
            // Words in this list take the Word colour. A command that is not listed, such as
            // xcopy, takes the Command colour instead.
            textArea.SetKeywords(0, "call cd chdir cls copy defined del dir do echo else endlocal equ errorlevel exist exit for geq goto gtr if in leq lss md mkdir move neq not off on pause popd pushd rd rem ren rename rmdir set setlocal shift start title type");
        }

        /// <summary>
        /// Only the ForeColor of the listed styles changes. Any other style, and the font and
        /// background of these ones, keeps whatever an earlier lexer or setting left.
        /// </summary>
        private void SetStyle(Scintilla textArea)
        {
            textArea.Styles[Style.Batch.Default].ForeColor = Color.Black;  //Default
            textArea.Styles[Style.Batch.Comment].ForeColor = ColorTranslator.FromHtml("#008000");  //Comment
            textArea.Styles[Style.Batch.Word].ForeColor = ColorTranslator.FromHtml("#0000FF");  //Keyword
            textArea.Styles[Style.Batch.Label].ForeColor = ColorTranslator.FromHtml("#FF0000");  //Label
            textArea.Styles[Style.Batch.Hide].ForeColor = ColorTranslator.FromHtml("#808080");  //Hide (@)
            textArea.Styles[Style.Batch.Command].ForeColor = ColorTranslator.FromHtml("#0080FF");  //External command
            textArea.Styles[Style.Batch.Identifier].ForeColor = ColorTranslator.FromHtml("#800080");  //Variable
            textArea.Styles[Style.Batch.Operator].ForeColor = ColorTranslator.FromHtml("#000080");  //Operator
            textArea.Lexer = Lexer.Batch;
        }
    }
}
