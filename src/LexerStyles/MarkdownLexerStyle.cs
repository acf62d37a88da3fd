/*
 * Configures a Scintilla editor for Markdown files. GetSupportedExtensions reports .md and
 * .markdown. SetLexerStyle assigns foreground colours to the Markdown style slots and then
 * switches the control to the Markdown lexer. No keyword list is loaded, unlike the Python and VB
 * styles.
 */
using System.Collections.Generic;
using System.Drawing;
using ScintillaNET;

namespace TortaliaSoftware.DeveloperMultiTool.LexerStyles
{
    class MarkdownLexerStyle : ILexerStyle
    {
        public List<string> GetSupportedExtensions()
        {
            // Builds a new list on every call, so a caller changing it does not affect later
            // calls.
            return new List<string>()
            {
                ".md", ".markdown"
            };
        }

        public void SetLexerStyle(Scintilla textArea, string filePath)
        {
            SetStyle(textArea);
        }

        private void SetStyle(Scintilla textArea)
        {
            // Both code styles share one colour, and all six header levels share another.
            textArea.Styles[Style.Markdown.Default].ForeColor = ColorTranslator.FromHtml("#000080");  //Default 
            textArea.Styles[Style.Markdown.Link].ForeColor = ColorTranslator.FromHtml("#8000FF");  //Link 
            textArea.Styles[Style.Markdown.Code].ForeColor = Color.Green;  //Code 
            textArea.Styles[Style.Markdown.Code2].ForeColor = Color.Green;  //Code 
            textArea.Styles[Style.Markdown.Header1].ForeColor = ColorTranslator.FromHtml("#FF8000");  //Header 
            textArea.Styles[Style.Markdown.Header2].ForeColor = ColorTranslator.FromHtml("#FF8000");  //Header 
            textArea.Styles[Style.Markdown.Header3].ForeColor = ColorTranslator.FromHtml("#FF8000");  //Header 
            textArea.Styles[Style.Markdown.Header4].ForeColor = ColorTranslator.FromHtml("#FF8000");  //Header 
            textArea.Styles[Style.Markdown.Header5].ForeColor = ColorTranslator.FromHtml("#FF8000");  //Header 
            textArea.Styles[Style.Markdown.Header6].ForeColor = ColorTranslator.FromHtml("#FF8000");  //Header 

            // Selecting the lexer makes Scintilla tag the text with the Markdown style numbers
            // coloured above.
            textArea.Lexer = Lexer.Markdown;
        }
    }
}
