using System;
using System.Linq;

namespace SQL_Formatter
{
    public static class Str
    {
        /// <summary>
        /// True when text holds any of the values under the given comparison.
        /// </summary>
        public static bool Contains(string text, string[] values, StringComparison comparison)
        {
            return values.Any(v => text.IndexOf(v, comparison) >= 0);
        }
    }
}
