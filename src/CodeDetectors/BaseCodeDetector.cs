namespace TortaliaSoftware.DeveloperMultiTool.CodeDetectors
{
    /// <summary>
    /// Abstract class that is inherited for code detectors
    /// </summary>
    public abstract class BaseCodeDetector
    {
        /// <summary>
        /// File extension with its leading dot, for example ".cs".
        /// </summary>
        public abstract string Extension { get; }

        /// <summary>
        /// Language name, for example "C#".
        /// </summary>
        public abstract string ParserName { get; }

        /// <summary>
        /// True if the detector can parse the string
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public abstract bool CanParse(string text);
    }
}
