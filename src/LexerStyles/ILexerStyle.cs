using ScintillaNET;
using System.Collections.Generic;

namespace TortaliaSoftware.DeveloperMultiTool.LexerStyles
{
    /// <summary>
    /// Defines the interface for the lexer styles used in the code viewers
    /// </summary>
    public interface ILexerStyle
    {
        /// <summary>
        /// Get the supported file extensions for the implementation
        /// </summary>
        /// <returns></returns>
        List<string> GetSupportedExtensions();

        /// <summary>
        /// Sets the style of the lexer on a ScintillaNET control
        /// </summary>
        /// <param name="textArea"></param>
        /// <param name="filePath">The file path to alert extensions</param>
        void SetLexerStyle(Scintilla textArea, string filePath);
    }
}
