/*
 * Checks that the input is well-formed XML: null or empty input throws, LoadXml throws on a parse
 * error, and valid input comes back unchanged.
 */
using System;
using System.Xml;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class ValidateXml: IProcess
    {
        public string Name { get { return "Validate XML"; } }
        public string Extension
        {
            get { return "output.xml"; }
        }
        public string Description { get { return "Ensure the XML is valid"; } }
        public ProcessResult Process(string input)
        {
            if (string.IsNullOrEmpty(input)) throw new Exception("The XML Document is blank");

            var doc = new XmlDocument();
            doc.LoadXml(input);
            
            return new ProcessResult { Output = input };
        }
    }
}
