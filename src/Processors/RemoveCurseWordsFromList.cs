/*
 * Drops every input line whose lower-cased text is in a word set read from the CurseWords_Sorted
 * resource, and keeps the other lines in their order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TortaliaSoftware.DeveloperMultiTool.Properties;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class RemoveCurseWordsFromList : IProcess
    {
        /// <summary>
        /// Filled on first use by GetCurseWords and shared by all instances from then on.
        /// </summary>
        private static HashSet<string> _curseWords;
        public string Name { get { return "Remove Curse Words From List"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }
        public string Description { get { return "Remove curse words from a list of words."; } }

        private static HashSet<string> GetCurseWords()
        {
            if (null == _curseWords)
            {
                _curseWords = new HashSet<string>(Resources.CurseWords_Sorted.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Distinct());
            }

            return _curseWords;
        }

        public ProcessResult Process(string input)
        {
            var curseWords = GetCurseWords();

            var list = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            // The loop walks a copy because Remove changes list. Remove takes out the first equal
            // line, and since each copy entry is visited, every duplicate goes. Lines are compared
            // untrimmed.
            foreach (var line in list.ToList())
            {
                if (curseWords.Contains(line.ToLower()))
                {
                    list.Remove(line);
                }
            }

            return new ProcessResult { Output = String.Join(Environment.NewLine, list) };
        }
    }
}
