/*
 * Trims each non-blank line and puts a period in front unless the line already starts with one, so
 * running it twice changes nothing.
 */
using System;
using System.Linq;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class PrefixWithPeriod : IProcess
    {
        public string Name { get { return "Prefix Each Line With Period"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }

        public string Description { get { return "Add a period to the beginning of each line."; } }

        public ProcessResult Process(string input)
        {
            var inputList = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            for (var i = 0; i < inputList.Length; i++)
            {
                // Trimming comes first, so "  .foo" is seen as ".foo" and kept as it is, while
                // "bar" becomes ".bar".
                inputList[i] = inputList[i].Trim();
                if (!inputList[i].StartsWith(".")) inputList[i] = "." + inputList[i];
            }

            return new ProcessResult { Output = String.Join(Environment.NewLine, inputList) };
        }

    }
}
