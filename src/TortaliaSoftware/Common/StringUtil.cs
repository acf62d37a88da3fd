using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TortaliaSoftware.Common
{
    /// <summary>
    /// String helpers used by the text tools.
    /// </summary>
    public static class StringUtil
    {
        private static readonly Regex _separatorRegex = new Regex(@"[^\p{L}\p{Nd}]+", RegexOptions.Compiled);

        /// <summary>
        /// "first name", "First_Name", "first-name" and "FirstName" all give "firstName".
        /// </summary>
        public static string CamelCase(string text)
        {
            var pascal = PascalCase(text);
            return pascal.Length == 0 ? pascal : char.ToLower(pascal[0]) + pascal.Substring(1);
        }

        /// <summary>
        /// "first name", "First_Name", "first-name" and "firstName" all give "FirstName".
        /// </summary>
        public static string PascalCase(string text)
        {
            return string.Concat(Words(text).Select(w => char.ToUpper(w[0]) + w.Substring(1).ToLower()));
        }

        /// <summary>
        /// Title case: "hello WORLD" gives "Hello World".
        /// </summary>
        public static string ProperCase(string text)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text.ToLower());
        }

        /// <summary>
        /// A space before each capital that starts a new word: "XmlHttpRequest" gives
        /// "Xml Http Request", and "XMLHttp" gives "XML Http".
        /// </summary>
        public static string InsertSpaces(string text)
        {
            var sb = new StringBuilder(text.Length * 2);
            for (var i = 0; i < text.Length; i++)
            {
                if (i > 0 && char.IsUpper(text[i]) &&
                    (char.IsLower(text[i - 1]) || char.IsDigit(text[i - 1]) ||
                     (char.IsUpper(text[i - 1]) && i + 1 < text.Length && char.IsLower(text[i + 1]))))
                {
                    sb.Append(' ');
                }
                sb.Append(text[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Letters and digits only: "a-b c!1" gives "abc1".
        /// </summary>
        public static string FilterAlphaNumeric(string text)
        {
            return new string(text.Where(char.IsLetterOrDigit).ToArray());
        }

        /// <summary>
        /// Breaks the text at spaces so that no line is longer than width; a longer word stands
        /// alone on its line.
        /// </summary>
        public static string WordWrap(string text, int width)
        {
            var sb = new StringBuilder();
            var line = new StringBuilder();
            foreach (var word in text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (line.Length > 0 && line.Length + 1 + word.Length > width)
                {
                    sb.Append(line).Append(Environment.NewLine);
                    line.Clear();
                }
                if (line.Length > 0) line.Append(' ');
                line.Append(word);
            }
            return sb.Append(line).ToString();
        }

        /// <summary>
        /// The first length characters, or the whole string when it is shorter.
        /// </summary>
        public static string Left(this string text, int length)
        {
            return text.Length <= length ? text : text.Substring(0, length);
        }

        private static string[] Words(string text)
        {
            return _separatorRegex.Split(InsertSpaces(text)).Where(w => w.Length > 0).ToArray();
        }
    }
}
