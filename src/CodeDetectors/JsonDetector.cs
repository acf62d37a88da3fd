/*
 * Treats text as JSON when, after trimming, it both starts and ends with square brackets or with
 * curly braces. Null is handled as empty text and gives false.
 */
namespace TortaliaSoftware.DeveloperMultiTool.CodeDetectors
{
    /// <summary>
    /// CodeDetector for JSON
    /// </summary>
    public class JsonDetector : BaseCodeDetector 
    {
        public override string Extension
        {
            get { return ".json"; }
        }

        public override string ParserName
        {
            get { return "JSON"; }
        }

        public override bool CanParse(string text)
        {
            text = (text ?? string.Empty).Trim();
            return (text.StartsWith("[") && text.EndsWith("]") || (text.StartsWith("{") && text.EndsWith("}")));
        }
    }
}
