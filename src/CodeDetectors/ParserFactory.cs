using System.Collections.Generic;

namespace TortaliaSoftware.DeveloperMultiTool.CodeDetectors
{
    /// <summary>
    /// Contains a list of detectors
    /// </summary>
    public static class ParserFactory
    {
        private static List<BaseCodeDetector> _parsers;

        /// <summary>
        /// Takes all the BaseCodeDetectors and adds them to the Parsers property
        /// </summary>
        static ParserFactory()
        {
            // Built once, when the class is first used.
            _parsers = BuildParsers();
        }

        /// <summary>
        /// Holds all the CodeDetectors
        /// </summary>
        public static List<BaseCodeDetector> Parsers
        {
            get
            {
                // Always returns the same mutable list, so any change made through it is seen by
                // every caller.
                return _parsers;
            }
        }

        private static List<BaseCodeDetector> BuildParsers()
        {
            // The order is kept as listed. More than one detector can accept the same text, so a
            // caller that stops at the first match depends on this order.
            return new List<BaseCodeDetector>()
            {
                new JsonDetector(),
                new CSharpDetector(),
                new VbNetDetector(),
                new HtmlDetector(),
                new TypeScriptDetector(),
                new JavaScriptDetector(),
                new SQLDetector()
            };
        }
    }
}
