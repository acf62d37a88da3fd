// Stand-in for ScintillaNET's Lexer enum: the lexers that the lexer styles set.
namespace ScintillaNET
{
    public enum Lexer
    {
        Null,
        Batch,
        Cpp,
        Css,
        Html,
        Json,
        Markdown,
        Python,
        Sql,
        Vb,
        Xml
    }
}
