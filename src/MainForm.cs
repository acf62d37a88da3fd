/*
 * Builds the tool window and wires its three flows. Choosing a tool shows its description.
 * Pressing Process runs the chosen IProcess on the input editor's text and puts the result in the
 * output editor. Each edit of the input guesses its language and restyles it. Both editors get
 * their colours from LexerFactory, keyed by an extension that the tool or the detector gives.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ScintillaNET;
using TortaliaSoftware.DeveloperMultiTool.CodeDetectors;
using TortaliaSoftware.DeveloperMultiTool.LexerStyles;
using TortaliaSoftware.DeveloperMultiTool.Processors;

namespace TortaliaSoftware.DeveloperMultiTool
{
    /// <summary>
    /// The main window: pick a text tool, paste the input, press Process and read the output.
    /// </summary>
    public class MainForm : Form
    {
        internal readonly ComboBox processorList = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 360 };
        internal readonly Button processButton = new Button { Text = "Process", AutoSize = true };
        internal readonly Label descriptionLabel = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
        internal readonly Label languageLabel = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
        internal readonly Scintilla inputEditor = new Scintilla { Dock = DockStyle.Fill };
        internal readonly Scintilla outputEditor = new Scintilla { Dock = DockStyle.Fill };

        public MainForm()
        {
            Text = "Developer Multi Tool";
            Width = 1000;
            Height = 700;

            // One instance of every text tool in the assembly, shown by Name.
            processorList.DisplayMember = "Name";
            // Each concrete IProcess class is created through Activator.CreateInstance, so each
            // one needs a public parameterless constructor or the form fails to open.
            processorList.Items.AddRange(typeof(IProcess).Assembly.GetTypes()
                .Where(t => typeof(IProcess).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract)
                .Select(t => (IProcess)Activator.CreateInstance(t))
                .OrderBy(p => p.Name)
                .ToArray<object>());
            processorList.SelectedIndexChanged += (sender, e) => descriptionLabel.Text = ((IProcess)processorList.SelectedItem).Description;
            processButton.Click += (sender, e) => RunProcessor();
            inputEditor.TextChanged += (sender, e) => DetectLanguage();

            var toolBar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            toolBar.Controls.AddRange(new Control[] { processorList, processButton, descriptionLabel, languageLabel });
            var editors = new SplitContainer { Dock = DockStyle.Fill };
            editors.Panel1.Controls.Add(inputEditor);
            editors.Panel2.Controls.Add(outputEditor);
            Controls.Add(editors);
            // The Fill container is added before the Top bar, so the bar docks first and the
            // editors take the rest of the window below it.
            Controls.Add(toolBar);

            // Setting the index fires SelectedIndexChanged, which fills the description label.
            // This needs at least one tool, since index 0 throws on an empty list.
            processorList.SelectedIndex = 0;
        }

        private void RunProcessor()
        {
            var processor = (IProcess)processorList.SelectedItem;
            try
            {
                outputEditor.Text = processor.Process(inputEditor.Text).Output;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure the output text and its colouring are left as they were.
                return;
            }

            // Path.GetExtension accepts either a bare extension or a file name, so ".sql" and
            // "query.sql" both give ".sql". With no matching style, the output keeps its previous
            // lexer.
            var lexerStyle = LexerFactory.GetLexerStyle(Path.GetExtension(processor.Extension));
            if (lexerStyle != null) lexerStyle.SetLexerStyle(outputEditor, processor.Extension);
        }

        private void DetectLanguage()
        {
            // The first detector that accepts the text wins, so ParserFactory's order counts.
            var parser = ParserFactory.Parsers.FirstOrDefault(p => p.CanParse(inputEditor.Text));
            // This runs on every text change, so the detectors run on each keystroke. With no
            // match the label clears, but the editor keeps its last lexer.
            languageLabel.Text = parser == null ? string.Empty : parser.ParserName;
            if (parser == null) return;

            var lexerStyle = LexerFactory.GetLexerStyle(parser.Extension);
            if (lexerStyle != null) lexerStyle.SetLexerStyle(inputEditor, parser.Extension);
        }
    }
}
