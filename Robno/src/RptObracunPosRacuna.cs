/*
 * Shows one settlement report in a read-only grid that fills the form. The constructor stores the
 * settlement key and model. When the form loads, sp_RptObracunPosRacuna is run with those two
 * values plus the active company, language and user, and the returned table becomes the grid's
 * data source. The model also picks the caption.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BazneKlase;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    /// <summary>
    /// Report of one POS receipt settlement, shown as a table: Model 0 lists every receipt of the
    /// settlement with its items (turnover of the cash register), Model 1 only the receipt
    /// headers.
    /// </summary>
    public class RptObracunPosRacuna : BaznaForma
    {
        private long Fk_Obracun;
        private int Model;
        private DataGridView gridIzvestaj;

        public RptObracunPosRacuna(long xFk_Obracun, int xModel)
        {
            Fk_Obracun = xFk_Obracun;
            Model = xModel;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gridIzvestaj = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridIzvestaj)).BeginInit();
            this.SuspendLayout();
            this.gridIzvestaj.Dock = DockStyle.Fill;
            this.gridIzvestaj.ReadOnly = true;
            this.gridIzvestaj.AllowUserToAddRows = false;
            this.gridIzvestaj.AllowUserToDeleteRows = false;
            this.gridIzvestaj.RowHeadersVisible = false;
            this.Controls.Add(this.gridIzvestaj);
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.RptObracunPosRacuna_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridIzvestaj)).EndInit();
            this.ResumeLayout(false);
        }

        private void RptObracunPosRacuna_Load(object sender, EventArgs e)
        {
            // Model 0 takes one caption text; any other model value takes the second.
            this.Text = BazneFunkcije.bfMojCaption(Model == 0 ? "18284" : "168");
            using (SqlDataAdapter myAdapter = new SqlDataAdapter("sp_RptObracunPosRacuna", Setuj.epConn))
            {
                myAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // A timeout of 0x7ffffffe seconds puts no practical limit on long-running reports.
                myAdapter.SelectCommand.CommandTimeout = 0x7ffffffe;
                myAdapter.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
                myAdapter.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
                myAdapter.SelectCommand.Parameters.Add("@Kor_Id", SqlDbType.Int).Value = Europos.Init.AktivanKorisnik.ID;
                myAdapter.SelectCommand.Parameters.Add("@Fk_Obracun", SqlDbType.BigInt).Value = Fk_Obracun;
                myAdapter.SelectCommand.Parameters.Add("@Model", SqlDbType.Int).Value = Model;
                DataTable dt = new DataTable();
                try
                {
                    myAdapter.Fill(dt);
                }
                catch (Exception ex)
                {
                    // After a failed fill the error is shown, but the grid is still bound below,
                    // so the form opens with whatever rows the table holds, possibly none.
                    PorukaDlg.PrikaziGresku(ex.Message);
                }
                gridIzvestaj.DataSource = dt;
            }
        }
    }
}
