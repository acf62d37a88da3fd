/*
 * Checks that the input parses as JSON: JToken.Parse throws if it does not, and otherwise the
 * input text is returned unchanged.
 */
using Newtonsoft.Json.Linq;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class ValidateJson : IProcess
    {
        public string Name { get { return "Validate JSON"; } }
        public string Extension
        {
            get { return "output.json"; }
        }
        public string Description { get { return "Validate JSON using JSON.NET"; } }
        public ProcessResult Process(string input)
        {
            JToken.Parse(input);

            return new ProcessResult { Output = input };
        }
    }
}
