// Replaces part of Xamasoft's JSON class generator, which is not served as a package.
using System.Collections.Generic;

namespace Xamasoft.JsonClassGenerator
{
    /// <summary>
    /// The type found for a JSON value. An object's type is also the class written for it and
    /// holds its members; an array's type holds the merged type of its elements.
    /// </summary>
    public class JsonType
    {
        public JsonType(JsonTypeEnum type)
        {
            Type = type;
            Fields = new List<FieldInfo>();
        }

        public JsonTypeEnum Type { get; private set; }

        /// <summary>
        /// The element type of an array; null when the array is empty.
        /// </summary>
        public JsonType InternalType { get; set; }

        /// <summary>
        /// The class name of an object.
        /// </summary>
        public string AssignedName { get; set; }

        public List<FieldInfo> Fields { get; private set; }
    }
}
