/*
 * Runs tools through MainFormTests.Run and checks their output line by line: case and word tools,
 * word wrap, curse word removal, assignment reversal, comma trimming, lorem ipsum sizes, and JSON
 * to C# and TypeScript. The generated C# is compiled in memory with CodeDom and inspected by
 * reflection. The last theory calls a tool's Process directly to check that bad input ends in an
 * exception with a message.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CSharp;
using Newtonsoft.Json;
using TortaliaSoftware.DeveloperMultiTool;
using TortaliaSoftware.DeveloperMultiTool.Processors;
using Xunit;
using static DeveloperMultiTool.Tests.MainFormTests;

namespace DeveloperMultiTool.Tests
{
    public class ToolTests
    {
        [Theory]
        [InlineData("To Camel Case", "firstName")]
        [InlineData("To Pascal Case", "FirstName")]
        public void CaseToolsJoinWordsWhateverTheirSeparator(string tool, string expected)
        {
            // All four spellings of the same two words give the same result, with one output line
            // per input line.
            Assert.All(Run(tool, "first name", "First_Name", "first-name", "FirstName"), line => Assert.Equal(expected, line));
        }

        [Fact]
        public void WordToolsChangeEachLine()
        {
            // The rest of each word is lowered, so "WORLD" becomes "World".
            Assert.Equal(new[] { "Hello World" }, Run("To Title Case", "hello WORLD"));
            Assert.Equal(new[] { "First Name", "Xml Http Request" }, Run("Insert Spaces on Words", "FirstName", "XmlHttpRequest"));
            // Spaces and punctuation are removed as well, leaving only letters and digits.
            Assert.Equal(new[] { "abc1" }, Run("Filter Alphanumeric", "a-b c!1"));
        }

        [Fact]
        public void WordWrapKeepsLinesWithinEightyColumns()
        {
            var longWord = new string('x', 90);
            var lines = Run("Word Wrap", string.Join(" ", Enumerable.Repeat("word", 30)) + " " + longWord + " end");
            // Sixteen four-letter words with fifteen spaces make 79 characters, and a seventeenth
            // would make 84, so the line breaks there. The other fourteen words make 69. The
            // 90-character word is not split and gets a line of its own, and "end" makes 3.
            Assert.Equal(new[] { 79, 69, 90, 3 }, lines.Select(l => l.Length));
        }

        [Fact]
        public void RemoveCurseWordsDropsListedWordsInAnyCase()
        {
            // "DAMN" is removed despite its case, and the kept lines stay in order.
            Assert.Equal(new[] { "Hello", "world" }, Run("Remove Curse Words From List", "Hello", "DAMN", "world", "shit"));
        }

        [Fact]
        public void ReverseAssignmentKeepsEachLinesEnding()
        {
            // A trailing ";" stays at the end of the swapped line and is not added when the line
            // has none.
            Assert.Equal(new[] { "b = a;", "d = c" }, Run("Reverse Assignment", "a = b;", "c = d"));
            // Lines using "==" or a compound "+=" come back unchanged.
            Assert.Equal(new[] { "if (a == b)", "x += 1;" }, Run("Reverse Assignment", "if (a == b)", "x += 1;"));
        }

        [Fact]
        public void HackOffRemovesFromTheFirstCommaEvenAtTheStart()
        {
            // A comma at index 0 cuts the whole line, leaving an empty line rather than dropping
            // it.
            Assert.Equal(new[] { "", "y" }, Run("Hack Off Everything After First Comma", ",x", "y,z"));
        }

        [Fact]
        public void GenerateLoremIpsumGivesElevenBlocksOfTheirLength()
        {
            // Blank separator lines are dropped, so even indexes hold the "N Bytes" headings and
            // odd indexes the text blocks.
            var lines = Run("Generate Lorem Ipsum").Where(l => l.Length > 0).ToArray();
            var sizes = new[] { 20, 30, 40, 50, 60, 70, 80, 255, 1024, 2048, 4000 };
            Assert.Equal(sizes.Select(s => s + " Bytes"), lines.Where((l, i) => i % 2 == 0));
            Assert.All(lines.Where((l, i) => i % 2 == 1).Zip(sizes, (text, size) => new { text, size }), block =>
            {
                Assert.StartsWith("Lorem ipsum ", block.text);
                Assert.EndsWith(".", block.text);
                // Thirteen is "Lorem ipsum " (12 characters) plus the closing period; no block is
                // longer than the size in its heading.
                Assert.InRange(block.text.Length, 13, block.size);
            });
        }

        /// <summary>
        /// Covers a number, a string, a string array, a nested object and an array of objects whose
        /// "total" is 2.5 in one and null in the other.
        /// </summary>
        private const string Orders = "{\"id\":1,\"name\":\"Ann\",\"tags\":[\"a\"],\"address\":{\"city\":\"Oslo\"},\"orders\":[{\"total\":2.5},{\"total\":null}]}";

        [Fact]
        public void JsonToCSharpWritesClassesThatCompile()
        {
            var code = string.Join(Environment.NewLine, Run("JSON to C#", Orders));
            // The Newtonsoft.Json assembly is referenced so that the generated classes can use its
            // attributes.
            var options = new CompilerParameters(new[] { "System.dll", typeof(JsonPropertyAttribute).Assembly.Location }) { GenerateInMemory = true };
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(options, code);
            // Only errors fail the test and warnings are ignored; listing ErrorText shows the
            // compiler messages when it fails.
            Assert.Empty(result.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).Select(e => e.ErrorText));
            // Names come from the JSON keys in Pascal case: the "orders" element class stays
            // plural as Orders, and its total, seen as both 2.5 and null, becomes double?.
            var root = result.CompiledAssembly.GetType("MyNamespace.MyRootClass");
            Assert.Equal(typeof(IList<string>), root.GetProperty("Tags").PropertyType);
            Assert.Equal("Address", root.GetProperty("Address").PropertyType.Name);
            Assert.Equal(typeof(double?), result.CompiledAssembly.GetType("MyNamespace.Orders").GetProperty("Total").PropertyType);
        }

        [Fact]
        public void JsonToTypeScriptKeepsTheJsonNames()
        {
            // Lines are trimmed and joined with "\n" so that indentation and platform newlines
            // don't affect the Contains checks.
            var code = string.Join("\n", Run("JSON to TypeScript", Orders).Select(l => l.Trim()));
            Assert.StartsWith("module MyNamespace {", code);
            Assert.Contains("export interface MyRootClass {\nid: number;\nname: string;\ntags: string[];\naddress: Address;\norders: Orders[];\n}", code);
            Assert.Contains("export interface Address {\ncity: string;\n}", code);
            Assert.Contains("export interface Orders {\ntotal: number | null;\n}", code);
        }

        /// <summary>
        /// Assert.IsType needs the exact type, so the XML validation and intersect rows expect
        /// plain Exception and not a subclass.
        /// </summary>
        [Theory]
        [InlineData("Validate JSON", "{\"a\":", typeof(JsonReaderException))]
        [InlineData("JSON to C#", "{\"a\":", typeof(JsonReaderException))]
        [InlineData("Validate XML", "", typeof(Exception))]
        [InlineData("Format XML", "<a><b></a>", typeof(System.Xml.XmlException))]
        [InlineData("Intersect (Add a 'Begin List 2' line in between the lists)", "a\nb", typeof(Exception))]
        public void ToolErrorsReachTheWindowAsExceptions(string tool, string input, Type error)
        {
            IProcess processor;
            // The form is disposed right after the processor is taken, so Process runs on its own,
            // outside the window.
            using (var form = new MainForm()) processor = form.processorList.Items.Cast<IProcess>().Single(p => p.Name == tool);
            var thrown = Record.Exception(() => processor.Process(input));
            Assert.IsType(error, thrown);
            Assert.False(string.IsNullOrEmpty(thrown.Message));
        }
    }
}
