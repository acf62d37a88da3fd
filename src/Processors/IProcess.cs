/*
 * Contract for a text processor: Process turns an input string into a ProcessResult.
 */
namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public interface IProcess
    {
        string Extension { get; }
        string Name { get; }
        string Description { get; }
        ProcessResult Process(string input);
    }
}
