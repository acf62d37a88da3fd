/*
 * Ignores its input and returns 1000 new GUIDs, one per line, in the default hyphenated
 * 36-character form.
 */
using System;
using System.Text;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class GenerateGuids : IProcess
    {
        public string Name { get { return "Generate GUIDs"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }

        public string Description { get { return "Generate 1000 random GUIDs."; } }

        public ProcessResult Process(string input)
        {
            var sb = new StringBuilder();
            for (var i = 0; i < 1000; i++)
            {
                // AppendLine puts a newline after every GUID, including the last one, unlike the
                // String.Join used by the line-based processors.
                sb.AppendLine(Guid.NewGuid().ToString());
            }

            return new ProcessResult { Output = sb.ToString() };
        }
    }
}
