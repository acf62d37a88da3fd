/*
 * Configures a Scintilla editor for VB.NET source, with .vb as its one extension. SetLexerStyle
 * colours the VB style slots and selects the VB lexer. It then loads a single keyword set, whose
 * words the lexer paints with the Keyword style. Comments, numbers, strings, preprocessor lines,
 * operators and date literals each get a colour.
 */
using System.Collections.Generic;
using System.Drawing;
using ScintillaNET;

namespace TortaliaSoftware.DeveloperMultiTool.LexerStyles
{
    class VbLexerStyle : ILexerStyle
    {
        public List<string> GetSupportedExtensions()
        {
            // Returns a fresh single-entry list on each call.
            return new List<string>() { ".vb" };
        }

        public void SetLexerStyle(Scintilla textArea, string filePath)
        {
            SetStyle(textArea);
            // The set mixes current keywords with older ones such as gosub, variant and wend, and
            // with query words such as aggregate, distinct and take. Identifiers spelled like any
            // of them, for example Text or Key, are coloured as keywords too.
            textArea.SetKeywords(0, "addhandler addressof alias and andalso as boolean by byref byte byval call case catch cbool cbyte cchar cdate cdbl cdec char cint class clng cobj const continue csbyte cshort csng cstr ctype cuint culng cushort date decimal declare default delegate dim directcast do double each else elseif end endif enum erase error event exit false finally for friend function get gettype global gosub goto handles if implements imports in inherits integer interface is isnot let lib like long loop me mod module mustinherit mustoverride mybase myclass namespace narrowing new next not nothing notinheritable notoverridable object of on operator option optional or orelse out overloads overridable overrides paramarray partial private property protected public raiseevent readonly redim rem removehandler resume return sbyte select set shadows shared short single static step stop strict string structure sub synclock then throw to true try trycast typeof uinteger ulong ushort using variant wend when while widening with withevents writeonly xor attribute begin currency implement load lset rset type unload aggregate ansi assembly async auto await binary compare custom distinct equals explicit from group into isfalse istrue iterator join key mid off order preserve skip take text unicode until where yield"); //Had to make these intentionally lower and not sorted alphabetically to make it work with VB
        }

        private void SetStyle(Scintilla textArea)
        {
            textArea.Styles[Style.Vb.Default].ForeColor = Color.Black;  //Default  
            // Comment and CommentBlock share one colour, and numbers share theirs with
            // preprocessor lines.
            textArea.Styles[Style.Vb.Comment].ForeColor = ColorTranslator.FromHtml("#008000");  //Comment  
            textArea.Styles[Style.Vb.CommentBlock].ForeColor = ColorTranslator.FromHtml("#008000");  //Comment  
            textArea.Styles[Style.Vb.Number].ForeColor = ColorTranslator.FromHtml("#FF0000");   //Number 
            textArea.Styles[Style.Vb.Keyword].ForeColor = ColorTranslator.FromHtml("#0000FF");  //Keyword  
            textArea.Styles[Style.Vb.String].ForeColor = ColorTranslator.FromHtml("#808080");  //String 
            textArea.Styles[Style.Vb.Preprocessor].ForeColor = ColorTranslator.FromHtml("#FF0000");  //Preprocessor 
            textArea.Styles[Style.Vb.Operator].ForeColor = ColorTranslator.FromHtml("#000000");  //Operator 
            // Date literals, written between # signs in VB, get a colour of their own.
            textArea.Styles[Style.Vb.Date].ForeColor = ColorTranslator.FromHtml("#00FF00");  //Date 
            textArea.Lexer = Lexer.Vb;
        }
    }
}
