using System;
using System.Linq;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    /// <summary>
    /// Swaps the sides of "a = b;" so it becomes "b = a;".
    /// </summary>
    public class ReverseAssignment : IProcess
    {
        public string Name { get { return "Reverse Assignment"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Reverse assignment statements in code."; } }

        public ProcessResult Process(string input)
        {
            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            for (var i = 0; i < list.Count; i++)
            {
                if (list[i].IndexOf('=') < 0) continue;
                // Lines with a doubled or second '=' (for example "==") split into a part count
                // other than 2 and are skipped, and so are lines with nothing on one side of the
                // '=' and operators such as "+=", "!=" and "<=".
                var elements = list[i].Split(new[] { "=" }, StringSplitOptions.None);
                if (elements.Length != 2 || elements.Contains("") || "+-*/%&|^<>!?".IndexOf(elements[0].LastOrDefault()) >= 0) continue;

                var endsWithSemicolon = elements[1].EndsWith(";");
                // The trailing semicolon is stripped before the swap so it does not end up on the
                // left side.
                elements[1] = elements[1].TrimEnd(';');

                // The line keeps its own ending: only a line that had a ";" gets one back.
                if (endsWithSemicolon)
                {
                    list[i] = elements[1].Trim() + " = " + elements[0].Trim() + ";";
                }
                else
                {
                    list[i] = elements[1].Trim() + " = " + elements[0].Trim();
                }

            }

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }
    }
}
