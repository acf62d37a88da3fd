/*
 * Gives a Scintilla editor SQL highlighting. SetLexerStyle runs SetStyle, which colours the SQL
 * styles and selects the SQL lexer, and then loads one keyword list that the Word style colours.
 */
using System.Collections.Generic;
using System.Drawing;
using ScintillaNET;

namespace TortaliaSoftware.DeveloperMultiTool.LexerStyles
{
    /// <summary>
    /// Colours SQL: foreground colours plus one keyword list.
    /// </summary>
    class SqlLexerStyle : ILexerStyle
    {
        public List<string> GetSupportedExtensions()
        {
            return new List<string>() { ".sql" };
        }

        public void SetLexerStyle(Scintilla textArea, string filePath)
        {
            SetStyle(textArea);
            // The SQL lexer compares keywords in lowercase.
            textArea.SetKeywords(0, "add all alter and as asc begin between by case create declare default delete desc distinct drop else end exec exists from group having in index inner insert into is join key left like not null on or order outer primary references right select set table then top union unique update values view when where with");
        }

        private void SetStyle(Scintilla textArea)
        {
            // Default and Identifier are both black, so names outside the keyword list, such as
            // column names, read like plain text.
            textArea.Styles[Style.Sql.Default].ForeColor = Color.Black;  //Default
            textArea.Styles[Style.Sql.Comment].ForeColor = ColorTranslator.FromHtml("#008000");  //Comment
            textArea.Styles[Style.Sql.CommentLine].ForeColor = ColorTranslator.FromHtml("#008000");  //Comment
            textArea.Styles[Style.Sql.Number].ForeColor = ColorTranslator.FromHtml("#FF0000");  //Number
            textArea.Styles[Style.Sql.Word].ForeColor = ColorTranslator.FromHtml("#0000FF");  //Keyword
            // String and Character share grey, so text in double quotes and text in single quotes
            // look the same.
            textArea.Styles[Style.Sql.String].ForeColor = ColorTranslator.FromHtml("#808080");  //String
            textArea.Styles[Style.Sql.Character].ForeColor = ColorTranslator.FromHtml("#808080");  //String
            textArea.Styles[Style.Sql.Operator].ForeColor = ColorTranslator.FromHtml("#000080");  //Operator
            textArea.Styles[Style.Sql.Identifier].ForeColor = Color.Black;  //Identifier
            textArea.Lexer = Lexer.Sql;
        }
    }
}
