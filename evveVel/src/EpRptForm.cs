using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using EpControls.Data;

namespace evveVel
{
    /// <summary>
    /// Base of the report screens: a BaznaForma with the "please wait" panel they show while a
    /// report is prepared, and the call that fills a data set from a stored procedure.
    /// </summary>
    public class EpRptForm : BaznaForma
    {
        public MolimSacekajte molimSacekajte1;

        public EpRptForm()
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

        /// <summary>
        /// Runs stored procedure sp with the parameters (name, value pairs) and returns its data.
        /// </summary>
        public DataSet KreirajDatasetPodaci(string sp, object[,] param)
        {
            return epDataObjects.KreirajDatasetPodaci(sp, param);
        }
    }
}
