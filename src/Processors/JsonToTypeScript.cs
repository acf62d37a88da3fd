/*
 * Generates TypeScript from a JSON example through JsonClassGenerator with a TypeScriptCodeWriter,
 * using the same settings as the C# converter, and returns the captured code as text.
 */
using Xamasoft.JsonClassGenerator;
using Xamasoft.JsonClassGenerator.CodeWriters;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class JsonToTypeScript : IProcess
    {
        public string Name { get { return "JSON to TypeScript"; } }
        public string Extension
        {
            get { return "output.ts"; }
        }
        public string Description { get { return "Convert JSON to TypeScript"; } }

        public ProcessResult Process(string input)
        {
            var generator = new JsonClassGenerator
            {
                Example = input,
                InternalVisibility = false,
                CodeWriter = new TypeScriptCodeWriter(),
                ExplicitDeserialization = false,
                Namespace = "MyNamespace",
                NoHelperClass = false,
                SecondaryNamespace = null,
                TargetFolder = null,
                UseProperties = true,
                MainClass = "MyRootClass",
                UsePascalCase = true,
                UseNestedClasses = false,
                ApplyObfuscationAttributes = false,
                SingleFile = true,
                ExamplesInDocumentation = false
            };

            // Output goes through a StreamWriter into a MemoryStream rather than a file, so the
            // generated text can be returned directly.
            var memStream = new System.IO.MemoryStream();
            System.IO.TextWriter tw = new System.IO.StreamWriter(memStream);
            generator.OutputStream = tw;
            generator.GenerateClasses();

            // Flushing moves any buffered text into the stream and Seek returns to position 0;
            // skipping either leaves ReadToEnd with a missing tail or an empty string.
            tw.Flush();
            memStream.Seek(0, System.IO.SeekOrigin.Begin);
            System.IO.StreamReader reader = new System.IO.StreamReader(memStream);

            return new ProcessResult() { Output = reader.ReadToEnd() };
        }
    }
}
