/*
 * Drives MainForm the way a user does. Run picks a tool by its Name, joins the input lines with
 * Environment.NewLine into the input editor, clicks Process and splits the output editor's text
 * back into lines; ToolTests imports it statically. The tests check the tool count, that the
 * description label follows the selected tool, and that detection and output colouring follow the
 * input and the tool. The assembly attribute keeps all tests serial.
 */
using System;
using System.Linq;
using ScintillaNET;
using TortaliaSoftware.DeveloperMultiTool;
using TortaliaSoftware.DeveloperMultiTool.Processors;
using Xunit;

// Windows Forms under Mono draws through libgdiplus and fontconfig, which are not safe to use from
// several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeveloperMultiTool.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Runs a tool the way a user does: choose it by Name, type the input, press Process.
        /// </summary>
        internal static string[] Run(string tool, params string[] inputLines)
        {
            using (var form = new MainForm())
            {
                // Button.PerformClick raises Click only when the button can be selected, which
                // needs it to be visible, so the form is shown first.
                form.Show();
                // Single throws when no tool or more than one tool has this Name.
                form.processorList.SelectedItem = form.processorList.Items.Cast<IProcess>().Single(p => p.Name == tool);
                form.inputEditor.Text = string.Join(Environment.NewLine, inputLines);
                form.processButton.PerformClick();
                // StringSplitOptions.None keeps empty lines, so output ending in a newline gives a
                // final "" entry.
                return form.outputEditor.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            }
        }

        [Fact]
        public void ListsEveryToolAndRunsTheChosenOne()
        {
            using (var form = new MainForm())
            {
                // Adding or removing a tool changes this count of 33.
                Assert.Equal(33, form.processorList.Items.Count);
                // A tool is already selected when the form is built, and its Description is what
                // the label shows.
                Assert.Equal(((IProcess)form.processorList.SelectedItem).Description, form.descriptionLabel.Text);
            }
            Assert.Equal(new[] { "apple", "banana", "cherry" }, Run("Sort Alphabetical Ascending", "cherry", "apple", "banana"));
        }

        [Fact]
        public void ShowsTheInputLanguageAndColoursBothEditors()
        {
            using (var form = new MainForm())
            {
                form.Show();
                form.inputEditor.Text = "{\"a\":1}";
                Assert.Equal("JSON", form.languageLabel.Text);
                Assert.Equal(Lexer.Json, form.inputEditor.Lexer);

                form.processorList.SelectedItem = form.processorList.Items.Cast<IProcess>().Single(p => p.Name == "Wrap in HTML <li></li>");
                form.processButton.PerformClick();
                // The output editor's lexer follows the tool's output, so wrapping in list items
                // gives HTML colouring.
                Assert.Equal(Lexer.Html, form.outputEditor.Lexer);

                form.inputEditor.Text = "plain words";
                // Text that no detector accepts clears the label to an empty string.
                Assert.Equal(string.Empty, form.languageLabel.Text);
            }
        }
    }
}
