using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;

namespace evveVel
{
    /// <summary>
    /// Base of the newer report screens: a BaznaForma with the "please wait" panel and the data
    /// set, adapter and select command the screen fills its report data with.
    /// </summary>
    public class EpRptNew : BaznaForma
    {
        public MolimSacekajte molimSacekajte1;
        public DataSet wDataSet1;
        public SqlDataAdapter wDataAdapter1;
        public SqlCommand wSelectCommand1;

        public EpRptNew()
        {
            this.wDataSet1 = new DataSet("wDataSet1");
            this.wSelectCommand1 = new SqlCommand();
            this.wDataAdapter1 = new SqlDataAdapter(this.wSelectCommand1);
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

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                wDataAdapter1.Dispose();
                wSelectCommand1.Dispose();
                wDataSet1.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
