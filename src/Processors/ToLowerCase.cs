/*
 * Lower-cases the whole input in one call using the current culture, keeping blank lines and the
 * original line breaks, unlike the line-based processors.
 */
using System;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class ToLowerCase : IProcess
    {
        public string Name { get { return "To Lower Case"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Convert to lower case."; } }

        public ProcessResult Process(string input)
        {
            return new ProcessResult { Output = input.ToLower() };
        }
    }
}
