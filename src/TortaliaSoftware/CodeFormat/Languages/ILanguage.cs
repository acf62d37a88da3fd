/*
 * Describes a language for code formatting: its name, comment and string matchers, keyword and
 * preprocessor word lists, and case sensitivity.
 */
using System.Collections.Generic;

namespace TortaliaSoftware.CodeFormat.Languages
{
    public interface ILanguage
    {
        string Name { get; }
        string CommentMatcher { get; }
        string StringMatcher { get; }
        List<string> Keywords { get; }
        List<string> PreprocessWords { get; }
        bool IsCaseSensitive { get; }
    }
}
