using System.Windows.Forms;

namespace evveVel.NamenskeKontrole
{
    /// <summary>
    /// Strip at the foot of a screen that shows who entered and who last changed the current
    /// record.
    /// </summary>
    public class EpInsUpdUserLite : ToolStrip
    {
        private ToolStripStatusLabel labUneo = new ToolStripStatusLabel();
        private ToolStripStatusLabel labIzmenio = new ToolStripStatusLabel();

        public EpInsUpdUserLite()
        {
            Items.Add(labUneo);
            Items.Add(new ToolStripSeparator());
            Items.Add(labIzmenio);
        }

        /// <summary>
        /// Shows the user who changed and the user who entered the record.
        /// </summary>
        public void KorisnikIzmenaUneo(string korisnikIzmenio, string korisnikUneo)
        {
            labIzmenio.Text = korisnikIzmenio;
            labUneo.Text = korisnikUneo;
        }
    }
}
