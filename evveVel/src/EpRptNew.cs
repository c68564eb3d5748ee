using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;

namespace evveVel
{
    /// <summary>
    /// Base of the newer report screens: a BaznaForma with the "please wait" panel and the data
    /// set, adapter and select command the screen fills its report data with. The data set holds
    /// Lexeme_Report (text columns lex1 to lex100), whose row the screen fills with the report's
    /// captions and header values.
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
            DataTable lekseme = this.wDataSet1.Tables.Add("Lexeme_Report");
            for (int i = 1; i <= 100; i++)
                lekseme.Columns.Add("lex" + i, typeof(string));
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
