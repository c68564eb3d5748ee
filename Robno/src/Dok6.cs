/*
 * Shows one document's data read only. The constructor stores the document key. The Load handler
 * passes that key, the active company and the active language to sp_GetDokumentPodaci, titles the
 * form from the first row, and binds the result to the grid that fills the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BazneKlase;
using Europos.Systems.Configurations;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    /// <summary>
    /// The goods document opened on one document (the screens that locate a document open it
    /// here): shows the document's data as the server gives it (sp_GetDokumentPodaci), read only.
    /// </summary>
    public class Dok6 : BaznaForma
    {
        private long Fk_Dokument;
        private DataGridView gridDokument;

        public Dok6(long xFk_Dokument)
        {
            // Dok6_Load reads this key when the form loads, after construction.
            Fk_Dokument = xFk_Dokument;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gridDokument = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridDokument)).BeginInit();
            this.SuspendLayout();
            this.gridDokument.Dock = DockStyle.Fill;
            this.gridDokument.ReadOnly = true;
            this.gridDokument.AllowUserToAddRows = false;
            this.gridDokument.AllowUserToDeleteRows = false;
            this.gridDokument.RowHeadersVisible = false;
            this.Controls.Add(this.gridDokument);
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.Dok6_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridDokument)).EndInit();
            this.ResumeLayout(false);
        }

        private void Dok6_Load(object sender, EventArgs e)
        {
            using (SqlConnection myConn = new SqlConnection())
            {
                myConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
                using (SqlDataAdapter myAdapter = new SqlDataAdapter("sp_GetDokumentPodaci", myConn))
                {
                    myAdapter.SelectCommand.CommandTimeout = 0x7ffffffe;
                    myAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                    myAdapter.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
                    myAdapter.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
                    myAdapter.SelectCommand.Parameters.Add("@Fk_DOkument", SqlDbType.BigInt).Value = Fk_Dokument;
                    DataTable dt = new DataTable();
                    try
                    {
                        myAdapter.Fill(dt);
                        // An empty result leaves the form's title unchanged.
                        if (dt.Rows.Count > 0)
                        {
                            // Title pattern: document name, then the unit code in brackets, then
                            // the unit name, e.g. "X - [12] Y".
                            this.Text = dt.Rows[0]["Naziv_DOkument"].ToString() + " - [" + dt.Rows[0]["Sifra_OJ"].ToString() + "] " + dt.Rows[0]["Naziv_OJ"].ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is only shown; the grid binding below still runs.
                        PorukaDlg.PrikaziGresku(ex.Message);
                    }
                    // Bound even after a failure, so the grid shows the table empty or partly
                    // filled.
                    gridDokument.DataSource = dt;
                }
            }
        }
    }
}
