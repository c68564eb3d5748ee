using System.Windows.Forms;
using BibliotekaKlasa;

namespace BazneKlase
{
    /// <summary>
    /// Menu item built from a data item: its text is the item's Naziv, and the item's ID tells
    /// the click handlers which function it is.
    /// </summary>
    public class EpH_ContextStripMenuItemBase : ToolStripMenuItem
    {
        public EpH_CustomPodatak CUSTOM_PODATAK = null;

        public EpH_ContextStripMenuItemBase(EpH_CustomPodatak podatak)
        {
            CUSTOM_PODATAK = podatak;
            if (podatak != null)
                Text = podatak.Naziv;
        }
    }
}
