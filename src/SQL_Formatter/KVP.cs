using System;
using System.Text.RegularExpressions;

namespace SQL_Formatter
{
    public static class KVP
    {
        public class List
        {
            string list = "";

            public List(string value)
            {
                // Lower-cases the text and removes spaces around '=', so "Indent = True" becomes
                // "indent=true".
                list = (value ?? "").ToLower();

                while (Str.Contains(list, new string[] { " =", "= " }, StringComparison.CurrentCulture)) list = list.Replace(" =", "=").Replace("= ", "=");
            }

            public bool GetBoolean(string value, bool? defaultValue = null)
            {
                value = value.ToLower();
                var key = @"(?<!\w)" + Regex.Escape(value);

                // When the key is present as a whole word, only "=true" gives true; "indent=false"
                // gives false, not the default. The default applies only when the key is absent,
                // even where it stands inside another key such as "autoindent".
                if (Regex.IsMatch(list, key + @"(?!\w)"))
                    return Regex.IsMatch(list, key + "=true");

                return defaultValue ?? false;
            }
        }
    }
}
