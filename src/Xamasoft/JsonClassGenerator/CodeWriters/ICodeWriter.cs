// Replaces part of Xamasoft's JSON class generator, which is not served as a package.
using System.IO;

namespace Xamasoft.JsonClassGenerator.CodeWriters
{
    /// <summary>
    /// Writes the classes that JsonClassGenerator finds in one language.
    /// </summary>
    public interface ICodeWriter
    {
        void WriteFileStart(JsonClassGenerator config, TextWriter sw);
        void WriteClass(JsonClassGenerator config, TextWriter sw, JsonType type);
        void WriteFileEnd(JsonClassGenerator config, TextWriter sw);
    }
}
