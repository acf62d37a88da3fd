// Stand-in for the ScintillaNET editor control, which is not served here and wraps a native
// Windows DLL. A multi-line TextBox that keeps the styles, keywords and lexer it is given; it
// colours nothing.
using System.Collections.Generic;
using System.Windows.Forms;

namespace ScintillaNET
{
    public class Scintilla : TextBox
    {
        private readonly Dictionary<int, string> _keywords = new Dictionary<int, string>();

        public Scintilla()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
            Styles = new Style[256];
            for (var i = 0; i < Styles.Length; i++) Styles[i] = new Style();
        }

        /// <summary>
        /// Styles 0 to 255, by style number.
        /// </summary>
        public Style[] Styles { get; private set; }

        public Lexer Lexer { get; set; }

        public void SetKeywords(int set, string keywords)
        {
            _keywords[set] = keywords;
        }
    }
}
