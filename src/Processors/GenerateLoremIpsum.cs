/*
 * Ignores its input and builds eleven blocks of placeholder text, each headed by its target size,
 * ranging from 20 to 4000.
 */
using System;
using System.Text;
using TortaliaSoftware.Common;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class GenerateLoremIpsum : IProcess
    {
        public string Name { get { return "Generate Lorem Ipsum"; } }
        public string Extension
        {
            get { return "output.txt"; }
        }

        public string Description { get { return "Generate a variety of Lorem Ipsum bytes."; } }

        public ProcessResult Process(string input)
        {
            var sb = new StringBuilder();
            sb.AppendLine(GenBytes(20));
            sb.AppendLine(GenBytes(30));
            sb.AppendLine(GenBytes(40));
            sb.AppendLine(GenBytes(50));
            sb.AppendLine(GenBytes(60));
            sb.AppendLine(GenBytes(70));
            sb.AppendLine(GenBytes(80));
            sb.AppendLine(GenBytes(255));
            sb.AppendLine(GenBytes(1024));
            sb.AppendLine(GenBytes(2048));
            sb.AppendLine(GenBytes(4000));
            return new ProcessResult { Output = sb.ToString() };
        }

        /// <summary>
        /// Builds one block: a header such as "20 Bytes", then LoremNET text that starts with
        /// "Lorem ipsum", is cut with Left(bytes - 1) and is closed with a period.
        /// </summary>
        private string GenBytes(int bytes)
        {
            var header = string.Format("{0} Bytes", bytes) + Environment.NewLine;

            string result;
            // Sizes up to 255 call Sentence with the size as its argument, while larger sizes take
            // Paragraph(10, 20) and are then cut by Left.
            if (bytes <= 255)
            {
                result = LoremNET.Lorem.Sentence(bytes);
            }
            else
            {
                result = LoremNET.Lorem.Paragraph(10, 20);
            }

            // The first generated character is lower-cased so it reads on after the "Lorem ipsum "
            // prefix; Substring(1) needs a non-empty result.
            result = result.Left(1).ToLower() + result.Substring(1);

            return header + ("Lorem ipsum " + result).Left(bytes-1) + "." + Environment.NewLine;
        }
    }
}
