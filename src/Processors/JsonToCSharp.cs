/*
 * Generates C# classes from a JSON example with JsonClassGenerator, using the root class name
 * MyRootClass and the namespace MyNamespace, and returns the generated code as text.
 */
using Xamasoft.JsonClassGenerator;
using Xamasoft.JsonClassGenerator.CodeWriters;

namespace TortaliaSoftware.DeveloperMultiTool.Processors
{
    public class JsonToCSharp : IProcess
    {
        public string Name { get { return "JSON to C#"; } }
        public string Extension
        {
            get { return "output.cs"; }
        }
        public string Description { get { return "Convert JSON to C#"; } }

        public ProcessResult Process(string input)
        {
            var generator = new JsonClassGenerator
            {
                Example = input,
                InternalVisibility = false,
                CodeWriter = new CSharpCodeWriter(),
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

            // The generator writes to a StreamWriter over an in-memory stream, and the text is
            // read back only once generation has finished.
            var memStream = new System.IO.MemoryStream();
            System.IO.TextWriter tw = new System.IO.StreamWriter(memStream);
            generator.OutputStream = tw;
            generator.GenerateClasses();

            // Flush pushes text still buffered in the writer into the stream, and Seek rewinds the
            // stream; without both, the reader would miss the tail or return nothing.
            tw.Flush();
            memStream.Seek(0, System.IO.SeekOrigin.Begin);
            System.IO.StreamReader reader = new System.IO.StreamReader(memStream);

            return new ProcessResult() { Output = reader.ReadToEnd() };
        }
    }
}
