// Replaces part of Xamasoft's JSON class generator, which is not served as a package.
using System.IO;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace Xamasoft.JsonClassGenerator.CodeWriters
{
    /// <summary>
    /// Writes TypeScript interfaces inside a module. Members keep their JSON names, since
    /// TypeScript has no attribute to map a renamed member.
    /// </summary>
    public class TypeScriptCodeWriter : ICodeWriter
    {
        private static readonly Regex _identifierRegex = new Regex(@"^[A-Za-z_$][A-Za-z0-9_$]*$", RegexOptions.Compiled);

        public void WriteFileStart(JsonClassGenerator config, TextWriter sw)
        {
            sw.WriteLine("module " + config.Namespace + " {");
        }

        public void WriteClass(JsonClassGenerator config, TextWriter sw, JsonType type)
        {
            sw.WriteLine("    export interface " + type.AssignedName + " {");
            foreach (var field in type.Fields)
            {
                // A JSON name that is no identifier, such as "first-name", is written quoted.
                var name = _identifierRegex.IsMatch(field.JsonMemberName) ? field.JsonMemberName : JsonConvert.ToString(field.JsonMemberName);
                sw.WriteLine("        {0}: {1};", name, GetTypeName(field.Type));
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
                case JsonTypeEnum.String:
                case JsonTypeEnum.Date:
                    return "string";
                case JsonTypeEnum.Boolean: return "boolean";
                case JsonTypeEnum.Integer:
                case JsonTypeEnum.Long:
                case JsonTypeEnum.Float:
                    return "number";
                case JsonTypeEnum.NullableBoolean: return "boolean | null";
                case JsonTypeEnum.NullableInteger:
                case JsonTypeEnum.NullableLong:
                case JsonTypeEnum.NullableFloat:
                    return "number | null";
                case JsonTypeEnum.NullableDate: return "string | null";
                case JsonTypeEnum.Object: return type.AssignedName;
                case JsonTypeEnum.Array:
                    var element = type.InternalType == null ? "any" : GetTypeName(type.InternalType);
                    return (element.Contains(" ") ? "(" + element + ")" : element) + "[]";
                default: return "any";
            }
        }
    }
}
