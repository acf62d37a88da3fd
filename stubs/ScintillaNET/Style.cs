// Stand-in for ScintillaNET's Style: a foreground colour, and the style numbers of each lexer
// that the lexer styles use. The numbers are this stand-in's own; it colours nothing.
using System.Drawing;

namespace ScintillaNET
{
    /// <summary>
    /// Only a foreground colour exists here; ScintillaNET's Style also has BackColor, Font, Size,
    /// Bold, Italic and other settings, none of which this stub has.
    /// </summary>
    public class Style
    {
        public Color ForeColor { get; set; }

        public static class Batch
        {
            public const int Default = 0, Comment = 1, Word = 2, Label = 3, Hide = 4, Command = 5, Identifier = 6, Operator = 7;
        }

        public static class Cpp
        {
            public const int Default = 0, Comment = 1, CommentLine = 2, CommentDoc = 3, Number = 4, Word = 5, String = 6,
                Character = 7, Preprocessor = 8, Operator = 9, Identifier = 10, Word2 = 11;
        }

        public static class Css
        {
            public const int Default = 0, Tag = 1, Class = 2, PseudoClass = 3, Operator = 4, Identifier = 5, Value = 6,
                Comment = 7, Id = 8, Important = 9, Directive = 10, DoubleString = 11, SingleString = 12;
        }

        public static class Html
        {
            public const int Default = 0, Tag = 1, TagUnknown = 2, Attribute = 3, AttributeUnknown = 4, Number = 5,
                DoubleString = 6, SingleString = 7, Comment = 8, Entity = 9, TagEnd = 10, CData = 11;
        }

        public static class Markdown
        {
            public const int Default = 0, Link = 1, Code = 2, Code2 = 3, Header1 = 4, Header2 = 5, Header3 = 6,
                Header4 = 7, Header5 = 8, Header6 = 9;
        }

        public static class Python
        {
            public const int Default = 0, CommentLine = 1, Number = 2, String = 3, Character = 4, Word = 5, Triple = 6,
                TripleDouble = 7, ClassName = 8, DefName = 9, Operator = 10, Identifier = 11, CommentBlock = 12, Decorator = 13;
        }

        public static class Sql
        {
            public const int Default = 0, Comment = 1, CommentLine = 2, Number = 3, Word = 4, String = 5, Character = 6,
                Operator = 7, Identifier = 8;
        }

        public static class Vb
        {
            public const int Default = 0, Comment = 1, Number = 2, Keyword = 3, String = 4, Preprocessor = 5, Operator = 6,
                Date = 7, CommentBlock = 8;
        }

        public static class Xml
        {
            public const int Default = 0, Tag = 1, TagUnknown = 2, Attribute = 3, AttributeUnknown = 4, Number = 5,
                DoubleString = 6, SingleString = 7, Comment = 8, Entity = 9, TagEnd = 10, XmlStart = 11, XmlEnd = 12, CData = 13;
        }
    }
}
