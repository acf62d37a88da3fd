/*
 * Gives a Scintilla editor style-sheet highlighting. SetLexerStyle runs SetStyle, which colours
 * the CSS styles and selects the CSS lexer, and then loads the known property names as keyword
 * list 0.
 */
using System.Collections.Generic;
using System.Drawing;
using ScintillaNET;

namespace TortaliaSoftware.DeveloperMultiTool.LexerStyles
{
    /// <summary>
    /// Colours style sheets: foreground colours plus the list of known properties.
    /// </summary>
    class CssLexerStyle : ILexerStyle
    {
        public List<string> GetSupportedExtensions()
        {
            return new List<string>() { ".css" };
        }

        public void SetLexerStyle(Scintilla textArea, string filePath)
        {
            SetStyle(textArea);
            // A property in this list takes the Identifier colour. One that is left out, such as
            // transition, is lexed as an unknown identifier; SetStyle doesn't colour that style,
            // so it keeps the editor's earlier colour for it.
            textArea.SetKeywords(0, "background background-color border border-radius bottom color cursor display float font font-family font-size font-weight height left line-height margin max-width min-width opacity overflow padding position right text-align text-decoration top vertical-align visibility width z-index");
        }

        private void SetStyle(Scintilla textArea)
        {
            textArea.Styles[Style.Css.Default].ForeColor = Color.Black;  //Default
            textArea.Styles[Style.Css.Tag].ForeColor = ColorTranslator.FromHtml("#0000FF");  //Tag selector
            // Class and id selectors share red, so .menu and #menu differ only by their leading
            // character.
            textArea.Styles[Style.Css.Class].ForeColor = ColorTranslator.FromHtml("#FF0000");  //Class selector
            textArea.Styles[Style.Css.Id].ForeColor = ColorTranslator.FromHtml("#FF0000");  //Id selector
            textArea.Styles[Style.Css.PseudoClass].ForeColor = ColorTranslator.FromHtml("#FF8000");  //Pseudo class
            textArea.Styles[Style.Css.Operator].ForeColor = ColorTranslator.FromHtml("#000080");  //Operator
            textArea.Styles[Style.Css.Identifier].ForeColor = ColorTranslator.FromHtml("#8000FF");  //Property
            textArea.Styles[Style.Css.Value].ForeColor = ColorTranslator.FromHtml("#808080");  //Value
            textArea.Styles[Style.Css.Comment].ForeColor = ColorTranslator.FromHtml("#008000");  //Comment
            textArea.Styles[Style.Css.Important].ForeColor = ColorTranslator.FromHtml("#FF0000");  //!important
            textArea.Styles[Style.Css.Directive].ForeColor = ColorTranslator.FromHtml("#0080FF");  //@ rule
            // Double and single quoted strings share the Value grey, so a quoted value looks like
            // an unquoted one.
            textArea.Styles[Style.Css.DoubleString].ForeColor = ColorTranslator.FromHtml("#808080");  //String
            textArea.Styles[Style.Css.SingleString].ForeColor = ColorTranslator.FromHtml("#808080");  //String
            textArea.Lexer = Lexer.Css;
        }
    }
}
