/*
 * When the form loads, it reads the rows of sp_VratiZaExportUSPS for the document key given to the
 * constructor. It keeps a copy of the first table in Podaci and shows it in a read-only grid. The
 * Excel button exports Podaci to a file named after the document key, but only when Podaci holds
 * rows. Otherwise an information message is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BazneKlase;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    /// <summary>
    /// Export of one document in the layout of the external (USPS) supplier: shows the rows the
    /// server prepares for the document and writes them to an Excel file.
    /// </summary>
    public class FrmExportUSPS : BaznaForma
    {
        private long FkDokument;
        private DataTable Podaci = null;
        private DataGridView gridPodaci;
        private FlowLayoutPanel panDugmad;
        private Button butExport;
        private Button butIzlaz;

        public FrmExportUSPS(long xFkDokument)
        {
            FkDokument = xFkDokument;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gridPodaci = new DataGridView();
            this.panDugmad = new FlowLayoutPanel();
            this.butExport = new Button() { AutoSize = true };
            this.butIzlaz = new Button() { AutoSize = true };
            ((System.ComponentModel.ISupportInitialize)(this.gridPodaci)).BeginInit();
            this.SuspendLayout();
            this.gridPodaci.Dock = DockStyle.Fill;
            this.gridPodaci.ReadOnly = true;
            this.gridPodaci.AllowUserToAddRows = false;
            this.gridPodaci.AllowUserToDeleteRows = false;
            this.gridPodaci.RowHeadersVisible = false;
            this.panDugmad.Dock = DockStyle.Bottom;
            this.panDugmad.AutoSize = true;
            this.panDugmad.Controls.Add(this.butExport);
            this.panDugmad.Controls.Add(this.butIzlaz);
            this.butExport.Text = "Excel";
            this.butIzlaz.Text = GetTextLekseme(10); //Izlaz
            this.butExport.Click += new EventHandler(this.butExport_Click);
            this.butIzlaz.Click += new EventHandler(this.butIzlaz_Click);
            this.Controls.Add(this.gridPodaci);
            this.Controls.Add(this.panDugmad);
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Export USPS";
            this.Load += new EventHandler(this.FrmExportUSPS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridPodaci)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FrmExportUSPS_Load(object sender, EventArgs e)
        {
            try
            {
                // Copy detaches the table from the returned set, so Podaci owns its rows for the
                // export.
                Podaci = EpControls.Data.epDataObjects.KreirajDatasetPodaci("sp_VratiZaExportUSPS", new object[,]
                    {
                    {"@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    {"@fk_dokumenta", FkDokument }
                    }).Tables[0].Copy();
            }
            catch (Exception ex)
            {
                // Setting Podaci to null unbinds the grid and makes the Excel button show the
                // no-data message.
                Podaci = null;
                PorukaDlg.PrikaziGresku(ex.Message);
            }
            gridPodaci.DataSource = Podaci;
        }

        private void butExport_Click(object sender, EventArgs e)
        {
            if (Podaci != null && Podaci.Rows.Count > 0)
            {
                // Example: document 1234 is written as ExportUSPS_1234.xlsx.
                RControls.UI.Stampa.CreateExcelC1.ExportExcelPlainDetailGrid(Podaci, this.Text, "ExportUSPS_" + FkDokument.ToString("0") + ".xlsx");
            }
            else
            {
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("4802"));
            }
        }

        private void butIzlaz_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
