// Replaces Xamasoft's JSON class generator, which is not served as a package: reads an example
// JSON document and writes the classes that hold it through a code writer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using TortaliaSoftware.Common;
using Xamasoft.JsonClassGenerator.CodeWriters;

namespace Xamasoft.JsonClassGenerator
{
    public class JsonClassGenerator
    {
        private static readonly JsonTypeEnum[] _plainTypes =
        {
            JsonTypeEnum.Integer, JsonTypeEnum.Long, JsonTypeEnum.Float, JsonTypeEnum.Boolean, JsonTypeEnum.Date
        };

        private static readonly JsonTypeEnum[] _nullableTypes =
        {
            JsonTypeEnum.NullableInteger, JsonTypeEnum.NullableLong, JsonTypeEnum.NullableFloat, JsonTypeEnum.NullableBoolean, JsonTypeEnum.NullableDate
        };

        /// <summary>
        /// The classes found, the root first, in the order met.
        /// </summary>
        private List<JsonType> _classes;

        public string Example { get; set; }
        public TextWriter OutputStream { get; set; }
        public ICodeWriter CodeWriter { get; set; }
        public string Namespace { get; set; }
        public string MainClass { get; set; }
        public bool InternalVisibility { get; set; }
        public bool UseProperties { get; set; }
        public bool UsePascalCase { get; set; }

        // The settings below are held for the callers; every class goes to OutputStream as one
        // file, at the top level of Namespace.
        public bool ExplicitDeserialization { get; set; }
        public bool NoHelperClass { get; set; }
        public string SecondaryNamespace { get; set; }
        public string TargetFolder { get; set; }
        public bool UseNestedClasses { get; set; }
        public bool ApplyObfuscationAttributes { get; set; }
        public bool SingleFile { get; set; }
        public bool ExamplesInDocumentation { get; set; }

        /// <summary>
        /// Parses Example with JSON.NET, so invalid JSON throws its exception, and writes a class
        /// for each object: the root named MainClass, the others named from their property.
        /// </summary>
        public void GenerateClasses()
        {
            _classes = new List<JsonType>();
            Analyse(JToken.Parse(Example), MainClass);

            CodeWriter.WriteFileStart(this, OutputStream);
            for (var i = 0; i < _classes.Count; i++)
            {
                if (i > 0) OutputStream.WriteLine();
                CodeWriter.WriteClass(this, OutputStream, _classes[i]);
            }
            CodeWriter.WriteFileEnd(this, OutputStream);
        }

        private JsonType Analyse(JToken token, string name)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    // Objects that get one name share one class holding all their members.
                    var type = _classes.FirstOrDefault(c => c.AssignedName == name);
                    if (type == null)
                    {
                        type = new JsonType(JsonTypeEnum.Object) { AssignedName = name };
                        _classes.Add(type);
                    }
                    foreach (var property in ((JObject)token).Properties())
                    {
                        var pascalName = StringUtil.PascalCase(property.Name);
                        var fieldType = Analyse(property.Value, pascalName);
                        var field = type.Fields.FirstOrDefault(f => f.JsonMemberName == property.Name);
                        if (field == null)
                        {
                            type.Fields.Add(new FieldInfo(property.Name, UsePascalCase ? pascalName : property.Name, fieldType));
                        }
                        else
                        {
                            field.Type = Merge(field.Type, fieldType);
                        }
                    }
                    return type;
                case JTokenType.Array:
                    JsonType element = null;
                    foreach (var item in token) element = Merge(element, Analyse(item, name));
                    return new JsonType(JsonTypeEnum.Array) { InternalType = element };
                case JTokenType.Integer:
                    var value = ((JValue)token).Value;
                    var fitsInt = value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue;
                    return new JsonType(fitsInt ? JsonTypeEnum.Integer : JsonTypeEnum.Long);
                case JTokenType.Float:
                    return new JsonType(JsonTypeEnum.Float);
                case JTokenType.Boolean:
                    return new JsonType(JsonTypeEnum.Boolean);
                case JTokenType.Date:
                    return new JsonType(JsonTypeEnum.Date);
                case JTokenType.String:
                    return new JsonType(JsonTypeEnum.String);
                case JTokenType.Null:
                case JTokenType.Undefined:
                    return new JsonType(JsonTypeEnum.NullableSomething);
                default:
                    return new JsonType(JsonTypeEnum.Anything);
            }
        }

        /// <summary>
        /// One type for two values of one member or array: a null makes the other nullable,
        /// numbers widen to the larger, and types that don't agree give Anything.
        /// </summary>
        private static JsonType Merge(JsonType a, JsonType b)
        {
            if (a == null) return b;
            if (b == null) return a;

            JsonTypeEnum merged;
            if (a.Type == JsonTypeEnum.NullableSomething) merged = ToNullable(b.Type);
            else if (b.Type == JsonTypeEnum.NullableSomething) merged = ToNullable(a.Type);
            else
            {
                var nullable = _nullableTypes.Contains(a.Type) || _nullableTypes.Contains(b.Type);
                var plainA = ToPlain(a.Type);
                var plainB = ToPlain(b.Type);
                if (plainA == plainB) merged = plainA;
                else if (IsNumber(plainA) && IsNumber(plainB)) merged = (JsonTypeEnum)Math.Max((int)plainA, (int)plainB);
                else merged = JsonTypeEnum.Anything;
                if (nullable) merged = ToNullable(merged);
            }

            if (merged == JsonTypeEnum.Object) return a.Type == JsonTypeEnum.Object ? a : b;
            if (merged == JsonTypeEnum.Array) return new JsonType(merged) { InternalType = Merge(a.InternalType, b.InternalType) };
            return new JsonType(merged);
        }

        private static bool IsNumber(JsonTypeEnum type)
        {
            return type == JsonTypeEnum.Integer || type == JsonTypeEnum.Long || type == JsonTypeEnum.Float;
        }

        private static JsonTypeEnum ToNullable(JsonTypeEnum type)
        {
            var index = Array.IndexOf(_plainTypes, type);
            return index < 0 ? type : _nullableTypes[index];
        }

        private static JsonTypeEnum ToPlain(JsonTypeEnum type)
        {
            var index = Array.IndexOf(_nullableTypes, type);
            return index < 0 ? type : _plainTypes[index];
        }
    }
}
