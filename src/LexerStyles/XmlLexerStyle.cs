/*
 * Configures a Scintilla editor for XML and the many XML-based formats in GetSupportedExtensions,
 * among them XAML, XSLT, SVG and .config files. SetLexerStyle assigns a colour to each XML style
 * slot and then selects the XML lexer. No keyword list is loaded.
 */
using System.Collections.Generic;
using System.Drawing;
using ScintillaNET;

namespace TortaliaSoftware.DeveloperMultiTool.LexerStyles
{
    class XmlLexerStyle : ILexerStyle
    {
        public List<string> GetSupportedExtensions()
        {
            // A fresh list of 22 extensions is built on each call, and each entry carries its
            // leading dot.
            return new List<string>()
            {
                ".xml", ".xaml", ".xsl", ".xslt", ".xsd", ".xul", ".kml", ".svg",
                ".mxml", ".xsml", ".wsdl", ".xlf", ".xliff", ".xbl", ".sxbl", ".sitemap",
                ".gml", ".gpx", ".plist", ".config", ".page", ".cmp"
            };
        }

        public void SetLexerStyle(Scintilla textArea, string filePath)
        {
            SetStyle(textArea);
        }

        private void SetStyle(Scintilla textArea)
        {
            textArea.Styles[Style.Xml.Default].ForeColor = Color.Black;  //Default
            // The XML declaration's start and end share one colour with numbers and attributes.
            textArea.Styles[Style.Xml.XmlStart].ForeColor = ColorTranslator.FromHtml("#FF0000");  // XML declaration (starting)
            textArea.Styles[Style.Xml.XmlEnd].ForeColor = ColorTranslator.FromHtml("#FF0000");  // XML declaration (ending)
            textArea.Styles[Style.Xml.Comment].ForeColor = ColorTranslator.FromHtml("#008000");  // Comment
            textArea.Styles[Style.Xml.Number].ForeColor = ColorTranslator.FromHtml("#FF0000");  // Number
            textArea.Styles[Style.Xml.DoubleString].ForeColor = ColorTranslator.FromHtml("#8000FF");  // Double quoted string
            textArea.Styles[Style.Xml.SingleString].ForeColor = ColorTranslator.FromHtml("#8000FF");  // Single quoted string
            textArea.Styles[Style.Xml.Tag].ForeColor = ColorTranslator.FromHtml("#0000FF");  // Tag
            textArea.Styles[Style.Xml.TagEnd].ForeColor = ColorTranslator.FromHtml("#0000FF");  // Tag end
            // Known and unknown tags are not told apart, and neither are known and unknown
            // attributes; each pair shares one colour.
            textArea.Styles[Style.Xml.TagUnknown].ForeColor = ColorTranslator.FromHtml("#0000FF"); // Unknown tag
            textArea.Styles[Style.Xml.Attribute].ForeColor = ColorTranslator.FromHtml("#FF0000"); // Attribute 
            textArea.Styles[Style.Xml.AttributeUnknown].ForeColor = ColorTranslator.FromHtml("#FF0000"); // Unknown attribute 
            // CDATA sections get their own colour, while entities such as &amp; stay black like
            // default text.
            textArea.Styles[Style.Xml.CData].ForeColor = ColorTranslator.FromHtml("#FF8000"); // CDATA 
            textArea.Styles[Style.Xml.Entity].ForeColor = ColorTranslator.FromHtml("#000000");  //Entity 
            textArea.Lexer = Lexer.Xml;
        }
    }
}
