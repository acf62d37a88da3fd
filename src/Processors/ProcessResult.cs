/*
 * Carries one processor's output text, which starts as an empty string, not null.
 */
namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class ProcessResult
    {
        public ProcessResult()
        {
            Output = string.Empty;
        }
        public string Output { get; set; }
    }
}
