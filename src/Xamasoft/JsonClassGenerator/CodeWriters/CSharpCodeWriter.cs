// Replaces part of Xamasoft's JSON class generator, which is not served as a package.
using System.IO;
using Newtonsoft.Json;

namespace Xamasoft.JsonClassGenerator.CodeWriters
{
    /// <summary>
    /// Writes C# classes whose members carry JSON.NET's JsonProperty with the JSON name.
    /// </summary>
    public class CSharpCodeWriter : ICodeWriter
    {
        /// <summary>
        /// Opens the namespace brace that WriteFileEnd closes. GenerateClasses therefore calls it
        /// once before any WriteClass, and calls WriteFileEnd once after the last class.
        /// </summary>
        public void WriteFileStart(JsonClassGenerator config, TextWriter sw)
        {
            sw.WriteLine("using System;");
            sw.WriteLine("using System.Collections.Generic;");
            sw.WriteLine("using Newtonsoft.Json;");
            sw.WriteLine();
            sw.WriteLine("namespace " + config.Namespace);
            sw.WriteLine("{");
        }

        public void WriteClass(JsonClassGenerator config, TextWriter sw, JsonType type)
        {
            sw.WriteLine("    {0} class {1}", config.InternalVisibility ? "internal" : "public", type.AssignedName);
            sw.WriteLine("    {");
            // Fields come out in the order Analyse first met them. An object with no members gives
            // an empty class body.
            foreach (var field in type.Fields)
            {
                // JsonConvert.ToString turns the JSON name into a quoted, escaped literal, so
                // first-name becomes "first-name". The attribute keeps the original name whatever
                // MemberName is.
                sw.WriteLine("        [JsonProperty({0})]", JsonConvert.ToString(field.JsonMemberName));
                // With UseProperties, a string field FirstName is written as public string
                // FirstName { get; set; }; otherwise it is written as public string FirstName;.
                sw.WriteLine("        public {0} {1}{2}", GetTypeName(field.Type), field.MemberName, config.UseProperties ? " { get; set; }" : ";");
            }
            sw.WriteLine("    }");
        }

        public void WriteFileEnd(JsonClassGenerator config, TextWriter sw)
        {
            sw.WriteLine("}");
        }

        private static string GetTypeName(JsonType type)
        {
            switch (type.Type)
            {
                case JsonTypeEnum.String: return "string";
                case JsonTypeEnum.Boolean: return "bool";
                case JsonTypeEnum.Integer: return "int";
                case JsonTypeEnum.Long: return "long";
                case JsonTypeEnum.Float: return "double";
                case JsonTypeEnum.Date: return "DateTime";
                case JsonTypeEnum.NullableBoolean: return "bool?";
                case JsonTypeEnum.NullableInteger: return "int?";
                case JsonTypeEnum.NullableLong: return "long?";
                case JsonTypeEnum.NullableFloat: return "double?";
                case JsonTypeEnum.NullableDate: return "DateTime?";
                case JsonTypeEnum.Object: return type.AssignedName;
                // Element types recurse, so [[1]] gives IList<IList<int>>. An empty array has no
                // InternalType and gives IList<object>.
                case JsonTypeEnum.Array: return "IList<" + (type.InternalType == null ? "object" : GetTypeName(type.InternalType)) + ">";
                // Values with no case here give object. Examples are NullableSomething, from a
                // member that was only ever null, and Anything, from types that clash.
                default: return "object";
            }
        }
    }
}
