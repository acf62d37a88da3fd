/*
 * Cuts each non-blank line at its first comma, keeps only the text before it, and joins the lines
 * with the platform newline.
 */
using System;
using System.Linq;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class HackOffEverythingAfterFirstComma : IProcess
    {
        public string Name { get { return "Hack Off Everything After First Comma"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "For each line, remove everything after the comma character."; } }

        public ProcessResult Process(string input)
        {
            // The split drops blank lines. A line with no comma gets IndexOf -1 and passes through
            // unchanged, so "a,b,c" becomes "a" and "abc" stays "abc".
            var inputList = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            for (var i = 0; i < inputList.Length; i++)
            {
                var index = inputList[i].IndexOf(',');
                // A comma at position zero counts too, so a line such as ",x" becomes empty.
                if (index >= 0)
                {
                    inputList[i] = inputList[i].Substring(0, index);
                }
            }

            return new ProcessResult { Output = String.Join(Environment.NewLine, inputList) };
        }
    }
}
