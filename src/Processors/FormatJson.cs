/*
 * Parses the input with JToken.Parse, which accepts an object, an array or a single value, and
 * returns it re-serialised with indentation; invalid JSON throws.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class FormatJson : IProcess
    {
        public string Name { get { return "Format JSON"; } }
        public string Extension
        {
            get { return "output.json"; }
        }

        public string Description { get { return "Format JSON using JSON.NET"; } }

        public ProcessResult Process(string input)
        {
            return new ProcessResult { Output = JToken.Parse(input).ToString(Formatting.Indented)};
        }
    }
}
