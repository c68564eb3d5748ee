using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace BazneKlase
{
    /// <summary>
    /// Bold, unclickable caption that heads a group of menu items, given as text or as a lexeme
    /// number.
    /// </summary>
    public class EpH_ContextStripMenuHeaderBase : ToolStripLabel
    {
        public EpH_ContextStripMenuHeaderBase(string text)
            : base(text)
        {
            Font = new Font(SystemFonts.MenuFont, FontStyle.Bold);
            ForeColor = SystemColors.GrayText;
        }

        public EpH_ContextStripMenuHeaderBase(int idLekseme)
            : this(Class1.EpH_GetTekstLekseme(idLekseme))
        {
        }
    }
}
