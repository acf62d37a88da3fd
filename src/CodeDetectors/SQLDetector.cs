/*
 * Recognizes SQL when the text, with leading whitespace removed and upper-cased, begins with one
 * of seven statement keywords and a space. "select * from t" matches, but a keyword followed by a
 * newline does not.
 */
namespace TortaliaSoftware.DeveloperMultiTool.CodeDetectors
{

    /// <summary>
    /// CodeDetector for SQL
    /// </summary>
    public class SQLDetector : BaseCodeDetector 
    {
        
        public override string Extension
        {
            get { return ".sql"; }
        }

        public override string ParserName
        {
            get { return "SQL"; }
        }

        public override bool CanParse(string text)
        {
            var upper = text.TrimStart().ToUpper();

            return (upper.StartsWith("SELECT ") || upper.StartsWith("UPDATE ") || upper.StartsWith("DELETE ") ||
                upper.StartsWith("ALTER ") || upper.StartsWith("CREATE ") || upper.StartsWith("INSERT ") ||
                upper.StartsWith("DROP "));
        }
    }
}
