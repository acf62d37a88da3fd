// Replaces part of Xamasoft's JSON class generator, which is not served as a package.
namespace Xamasoft.JsonClassGenerator
{
    /// <summary>
    /// A member of a generated class: its name in the JSON, its name in the code and its type.
    /// </summary>
    public class FieldInfo
    {
        public FieldInfo(string jsonMemberName, string memberName, JsonType type)
        {
            JsonMemberName = jsonMemberName;
            MemberName = memberName;
            Type = type;
        }

        public string JsonMemberName { get; private set; }
        public string MemberName { get; private set; }
        public JsonType Type { get; set; }
    }
}
