using System.Drawing;
using System.Windows.Forms;
using BazneKlase;

namespace evveVel
{
    /// <summary>
    /// Base of the document printing screens: a BaznaForma with the "please wait" panel they show
    /// while documents are prepared.
    /// </summary>
    public class EpRptDokument : BaznaForma
    {
        public MolimSacekajte molimSacekajte1;

        public EpRptDokument()
        {
            this.molimSacekajte1 = new MolimSacekajte();
            this.molimSacekajte1.Anchor = AnchorStyles.None;
            this.molimSacekajte1.BackColor = SystemColors.ControlLight;
            this.molimSacekajte1.ForeColor = Color.IndianRed;
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new Size(377, 164);
            this.molimSacekajte1.TextID = "11";
            this.molimSacekajte1.Visible = false;
            this.Controls.Add(this.molimSacekajte1);
        }
    }
}
