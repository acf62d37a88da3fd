/*
 * Checks that typing into MainForm's input editor sets the language label and the editor's lexer,
 * and that every extension from a parser or a tool's output, other than ".txt", has a lexer style.
 * It also checks that styles for languages no detector reports still set their lexer, and that
 * KVP.List reads option strings as booleans.
 */
using System.IO;
using System.Linq;
using ScintillaNET;
using SQL_Formatter;
using TortaliaSoftware.DeveloperMultiTool;
using TortaliaSoftware.DeveloperMultiTool.CodeDetectors;
using TortaliaSoftware.DeveloperMultiTool.LexerStyles;
using TortaliaSoftware.DeveloperMultiTool.Processors;
using Xunit;

namespace DeveloperMultiTool.Tests
{
    public class DetectionAndStyleTests
    {
        [Fact]
        public void TheFirstDetectorThatAcceptsTheTextNamesTheLanguage()
        {
            using (var form = new MainForm())
            {
                // Each row holds the input text, the expected language label and the expected
                // lexer name; TypeScript and JavaScript share the Cpp lexer with C#.
                foreach (var example in new[]
                {
                    new[] { "[1, 2]", "JSON", "Json" },
                    new[] { "public class Foo : Bar", "C#", "Cpp" },
                    new[] { "Public Class Foo", "VB.NET", "Vb" },
                    new[] { "<body>hi</body>\n</html>", "HTML", "Html" },
                    new[] { "export class Foo", "TypeScript", "Cpp" },
                    new[] { "var f = function add(a, b) {", "JavaScript", "Cpp" },
                    new[] { "select * from t", "SQL", "Sql" }
                })
                {
                    // The assertions follow straight after setting Text, with no Show or key
                    // event, so the form reacts to the text change itself.
                    form.inputEditor.Text = example[0];
                    Assert.Equal(example[1], form.languageLabel.Text);
                    Assert.Equal(example[2], form.inputEditor.Lexer.ToString());
                }
            }
        }

        [Fact]
        public void EveryDetectedLanguageAndToolOutputHasAStyle()
        {
            using (var form = new MainForm())
            {
                // Tool Extension values go through Path.GetExtension, so a file name such as
                // "output.html" counts as ".html", while parser extensions are used as they are.
                var extensions = ParserFactory.Parsers.Select(p => p.Extension)
                    .Concat(form.processorList.Items.Cast<IProcess>().Select(p => Path.GetExtension(p.Extension)))
                    .Where(e => e != ".txt");
                Assert.All(extensions, e => Assert.NotNull(LexerFactory.GetLexerStyle(e)));
            }
            // ".txt" is the one extension expected to have no style, so plain text stays
            // uncoloured.
            Assert.Null(LexerFactory.GetLexerStyle(".txt"));
        }

        [Theory]
        [InlineData(".css", Lexer.Css)]
        [InlineData(".bat", Lexer.Batch)]
        [InlineData(".xml", Lexer.Xml)]
        public void StylesNoDetectorNamesSetTheirLexer(string extension, Lexer lexer)
        {
            // A bare editor with no form is enough; SetLexerStyle is given a file name such as
            // "output.css", not just the extension.
            var editor = new Scintilla();
            LexerFactory.GetLexerStyle(extension).SetLexerStyle(editor, "output" + extension);
            Assert.Equal(lexer, editor.Lexer);
        }

        [Fact]
        public void OptionStringsGiveBooleans()
        {
            // "INDENT" finds the key "Indent", so key lookup ignores case and the spaces around
            // "=". A missing key such as "wrap" gives the default passed in, and a key that is
            // present overrides the default, as the next assertion shows.
            Assert.True(new KVP.List("Indent = True").GetBoolean("INDENT"));
            Assert.True(new KVP.List("Indent = True").GetBoolean("wrap", true));
            Assert.False(new KVP.List("indent=false").GetBoolean("indent", true));
        }
    }
}
