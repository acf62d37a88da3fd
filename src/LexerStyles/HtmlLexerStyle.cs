/*
 * Gives a Scintilla editor HTML highlighting. SetLexerStyle runs SetStyle, which colours the HTML
 * styles and selects the HTML lexer, and then loads keyword list 0 with tag and attribute names
 * together.
 */
using System.Collections.Generic;
using System.Drawing;
using ScintillaNET;

namespace TortaliaSoftware.DeveloperMultiTool.LexerStyles
{
    /// <summary>
    /// Colours HTML: foreground colours plus the list of known tags and attributes, so others
    /// show as unknown.
    /// </summary>
    class HtmlLexerStyle : ILexerStyle
    {
        public List<string> GetSupportedExtensions()
        {
            return new List<string>() { ".html", ".htm" };
        }

        public void SetLexerStyle(Scintilla textArea, string filePath)
        {
            SetStyle(textArea);
            // Tags and attributes are looked up in this one list, so height, width and type count
            // as known wherever they appear. A tag that is left out, such as nav, takes the
            // TagUnknown colour.
            textArea.SetKeywords(0, "a alt b body br button class div em form h1 h2 h3 h4 h5 h6 head height href html i id img input label li link meta name ol option p script select span src style table tbody td textarea th thead title tr type ul value width");
        }

        private void SetStyle(Scintilla textArea)
        {
            textArea.Styles[Style.Html.Default].ForeColor = Color.Black;  //Default
            textArea.Styles[Style.Html.Tag].ForeColor = ColorTranslator.FromHtml("#0000FF");  //Tag
            textArea.Styles[Style.Html.TagEnd].ForeColor = ColorTranslator.FromHtml("#0000FF");  //Tag end
            // Unknown tags and unknown attributes share one dark red. This sets them apart from
            // the blue of known tags and the red of known attributes.
            textArea.Styles[Style.Html.TagUnknown].ForeColor = ColorTranslator.FromHtml("#800000");  //Unknown tag
            textArea.Styles[Style.Html.Attribute].ForeColor = ColorTranslator.FromHtml("#FF0000");  //Attribute
            textArea.Styles[Style.Html.AttributeUnknown].ForeColor = ColorTranslator.FromHtml("#800000");  //Unknown attribute
            textArea.Styles[Style.Html.Number].ForeColor = ColorTranslator.FromHtml("#FF0000");  //Number
            textArea.Styles[Style.Html.DoubleString].ForeColor = ColorTranslator.FromHtml("#8000FF");  //Double quoted string
            textArea.Styles[Style.Html.SingleString].ForeColor = ColorTranslator.FromHtml("#8000FF");  //Single quoted string
            textArea.Styles[Style.Html.Comment].ForeColor = ColorTranslator.FromHtml("#008000");  //Comment
            // Entities are black, the same as Default, so &amp; is not set apart from plain text.
            textArea.Styles[Style.Html.Entity].ForeColor = ColorTranslator.FromHtml("#000000");  //Entity
            textArea.Styles[Style.Html.CData].ForeColor = ColorTranslator.FromHtml("#FF8000");  //CDATA
            textArea.Lexer = Lexer.Html;
        }
    }
}
