using System;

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

                // When the key is present, only "=true" gives true; "indent=false" gives false,
                // not the default. The default applies only when the key is absent.
                if (list.Contains(value))
                    return list.Contains(value + "=true");

                return defaultValue ?? false;
            }
        }
    }
}
