/*
 * Re-indents an XML document. Blank input throws, and otherwise the text is parsed into an
 * XElement and written back through an XmlWriter with no declaration, with indentation and with
 * each attribute on its own line.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class FormatXml: IProcess
    {
        public string Name { get { return "Format XML"; } }
        public string Extension
        {
            get { return "output.xml"; }
        }
        public string Description { get { return "Format XML with indentation and line breaks."; } }

        public ProcessResult Process(string input)
        {
            if (string.IsNullOrEmpty(input)) throw new Exception("The XML Document is blank");

            var doc = new XmlDocument();
            doc.LoadXml(input);

            var sb = new StringBuilder();
            XElement el = XElement.Parse(input);

            var settings = new XmlWriterSettings
            {
                OmitXmlDeclaration = true,
                Indent = true,
                NewLineOnAttributes = true
            };

            // Disposing the writer flushes it into sb, so sb.ToString has to come after the using
            // block or the text could be incomplete.
            using (XmlWriter xmlWriter = XmlWriter.Create(sb, settings))
            {
                el.Save(xmlWriter);
            }

            return new ProcessResult { Output = sb.ToString() };
        }
    }
}
