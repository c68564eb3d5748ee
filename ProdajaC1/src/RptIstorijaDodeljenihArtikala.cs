/*
 * Lets the user pick a date range, loads the history for that range from a stored procedure into a
 * read-only grid, and writes the grid's table to an Excel file. The Excel button works only on the
 * table the last successful load bound to the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using EpControls.Data;
using Europos.Windows.Controls.HubieDialogs;

namespace ProdajaC1
{
    /// <summary>
    /// The history of the articles assigned to off-invoice rebate classes in a period, as a table
    /// that can be written to Excel.
    /// </summary>
    public class RptIstorijaDodeljenihArtikala : BaznaForma
    {
        private FlowLayoutPanel panFilter;
        private DateTimePicker dtDatum;
        private DateTimePicker dtDatumDo;
        private Button butPrikaz;
        private Button butExcel;
        private DataGridView gridPodaci;

        public RptIstorijaDodeljenihArtikala()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panFilter = new FlowLayoutPanel();
            this.dtDatum = new DateTimePicker();
            this.dtDatumDo = new DateTimePicker();
            this.butPrikaz = new Button();
            this.butExcel = new Button();
            this.gridPodaci = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridPodaci)).BeginInit();
            this.SuspendLayout();
            this.panFilter.Dock = DockStyle.Top;
            this.panFilter.AutoSize = true;
            this.panFilter.Controls.Add(this.dtDatum);
            this.panFilter.Controls.Add(this.dtDatumDo);
            this.panFilter.Controls.Add(this.butPrikaz);
            this.panFilter.Controls.Add(this.butExcel);
            this.dtDatum.Format = DateTimePickerFormat.Custom;
            this.dtDatum.CustomFormat = "dd.MM.yyyy";
            this.dtDatum.Width = 120;
            this.dtDatumDo.Format = DateTimePickerFormat.Custom;
            this.dtDatumDo.CustomFormat = "dd.MM.yyyy";
            this.dtDatumDo.Width = 120;
            this.dtDatum.Value = DateTime.Today.AddMonths(-1);
            this.butPrikaz.AutoSize = true;
            this.butPrikaz.Text = "Prikaz";
            this.butPrikaz.Click += new EventHandler(this.butPrikaz_Click);
            this.butExcel.AutoSize = true;
            this.butExcel.Text = "Excel";
            this.butExcel.Click += new EventHandler(this.butExcel_Click);
            this.gridPodaci.Dock = DockStyle.Fill;
            this.gridPodaci.ReadOnly = true;
            this.gridPodaci.AllowUserToAddRows = false;
            this.gridPodaci.AllowUserToDeleteRows = false;
            this.gridPodaci.RowHeadersVisible = false;
            this.Controls.Add(this.gridPodaci);
            this.Controls.Add(this.panFilter);
            this.ClientSize = new Size(900, 560);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Istorija dodeljenih artikala";
            ((System.ComponentModel.ISupportInitialize)(this.gridPodaci)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void butPrikaz_Click(object sender, EventArgs e)
        {
            try
            {
                // Both dates are cut to midnight and sent as sortable text, so a picker value at
                // 14:20 goes as that day's yyyy-MM-ddT00:00:00; only the first table of the result
                // is bound.
                gridPodaci.DataSource = epDataObjects.KreirajDatasetPodaci("sp_RptIstorijaDodeljenihArtikalaVanfakturni", new object[,]
                    {
                        { "@Sifra_Preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@DatumOd", dtDatum.Value.Date.ToString("yyyy-MM-ddTHH:mm:ss") },
                        { "@DatumDo", dtDatumDo.Value.Date.ToString("yyyy-MM-ddTHH:mm:ss") }
                    }).Tables[0];
            }
            catch (Exception ex)
            {
                // On failure the grid keeps whatever it showed before.
                PorukaDlg.PrikaziGresku(ex.Message);
            }
        }

        private void butExcel_Click(object sender, EventArgs e)
        {
            // The cast gives null before the first load, so the export is refused with a message
            // instead.
            DataTable dt = gridPodaci.DataSource as DataTable;
            if (dt == null || dt.Rows.Count == 0)
            {
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("4802"));
                return;
            }
            RControls.UI.Stampa.CreateExcelC1.ExportExcelPlainDetailGrid(dt, this.Text, "IstorijaDodeljenihArtikala.xlsx");
        }
    }
}
