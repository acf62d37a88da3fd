/*
 * Upper-cases the whole input in one call using the current culture; line breaks and blank lines
 * pass through unchanged.
 */
using System;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class ToUpperCase : IProcess
    {
        public string Name { get { return "To Upper Case"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Convert to upper case."; } }

        public ProcessResult Process(string input)
        {
            return new ProcessResult { Output = input.ToUpper() };
        }
    }
}
