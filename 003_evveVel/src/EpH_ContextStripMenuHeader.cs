using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Bold, unclickable caption that heads a group of menu items. The caption is given as text
    /// or as a lexeme number.
    /// </summary>
    public class EpH_ContextStripMenuHeader : ToolStripLabel
    {
        public EpH_ContextStripMenuHeader(string text)
            : base(text)
        {
            Font = new Font(SystemFonts.MenuFont, FontStyle.Bold);
            ForeColor = SystemColors.GrayText;
        }

        public EpH_ContextStripMenuHeader(int idLexeme)
            : this(Class1.EpH_GetTekstLekseme(idLexeme))
        {
        }
    }
}
