using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel.Misc
{
    /// <summary>
    /// Tab page that stands for a data item (a model, a kind): it holds the item and shows its
    /// name as its caption.
    /// </summary>
    public class EpCustomTabPage : TabPage
    {
        public EpH_CustomPodatak CUSTOM_PODATAK { get; private set; } = new EpH_CustomPodatak();

        /// <summary>
        /// Makes the page stand for podatak.
        /// </summary>
        public void EpSetCustomTabPage(EpH_CustomPodatak podatak)
        {
            CUSTOM_PODATAK = podatak;
            if (podatak != null && !string.IsNullOrEmpty(podatak.Naziv))
                Text = podatak.Naziv;
        }
    }
}
