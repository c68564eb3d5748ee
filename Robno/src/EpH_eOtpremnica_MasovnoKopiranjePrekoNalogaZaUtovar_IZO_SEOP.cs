/*
 * Lists the loading orders that sp_VratiNalogeZaUtovarEOtpremnica returns for the active company,
 * language and user in a read-only grid where one whole row is selected at a time. The user picks
 * a row with the choose button or a double-click. The choice only counts when a key above 0 can be
 * read from the Pk_Id of the current row. Cancel closes the form with No.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    /// <summary>
    /// Choice of the loading order whose notes get the outgoing note's e-delivery data. Closes with
    /// Yes and the order's key in RETURN_VALUE.
    /// </summary>
    public class EpH_eOtpremnica_MasovnoKopiranjePrekoNalogaZaUtovar_IZO_SEOP : BaznaForma
    {
        private DataGridView gridNalozi;
        private FlowLayoutPanel panDugmad;
        private Button butIzaberi;
        private Button butOdustani;

        public EpH_eOtpremnica_MasovnoKopiranjePrekoNalogaZaUtovar_IZO_SEOP()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gridNalozi = new DataGridView();
            this.panDugmad = new FlowLayoutPanel();
            this.butIzaberi = new Button();
            this.butOdustani = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridNalozi)).BeginInit();
            this.SuspendLayout();
            this.gridNalozi.Dock = DockStyle.Fill;
            this.gridNalozi.ReadOnly = true;
            this.gridNalozi.AllowUserToAddRows = false;
            this.gridNalozi.AllowUserToDeleteRows = false;
            this.gridNalozi.RowHeadersVisible = false;
            this.gridNalozi.MultiSelect = false;
            this.gridNalozi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridNalozi.CellDoubleClick += new DataGridViewCellEventHandler(this.gridNalozi_CellDoubleClick);
            this.panDugmad.Dock = DockStyle.Bottom;
            this.panDugmad.AutoSize = true;
            this.panDugmad.Controls.Add(this.butIzaberi);
            this.panDugmad.Controls.Add(this.butOdustani);
            this.butIzaberi.AutoSize = true;
            this.butOdustani.AutoSize = true;
            this.butIzaberi.Text = BazneFunkcije.bfMojCaption("22");
            this.butOdustani.Text = BazneFunkcije.bfMojCaption("21");
            this.butIzaberi.Click += new EventHandler(this.butIzaberi_Click);
            this.butOdustani.DialogResult = DialogResult.No;
            this.Controls.Add(this.gridNalozi);
            this.Controls.Add(this.panDugmad);
            this.CancelButton = this.butOdustani;
            this.ClientSize = new Size(700, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = GetTextLekseme(20581);
            this.Load += new EventHandler(this.Forma_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridNalozi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Forma_Load(object sender, EventArgs e)
        {
            try
            {
                // The first table of the result becomes the grid's source. A failing call binds
                // nothing, so the grid stays empty and the message is shown.
                gridNalozi.DataSource = EpControls.Data.epDataObjects.KreirajDatasetPodaci("sp_VratiNalogeZaUtovarEOtpremnica", new object[,]
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@kor_id", Europos.Init.AktivanKorisnik.ID }
                    }).Tables[0];
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
            }
        }

        private void gridNalozi_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have RowIndex -1 and are ignored, so only a double-click on a data row
            // acts like the choose button.
            if (e.RowIndex >= 0) butIzaberi_Click(sender, e);
        }

        /// <summary>
        /// Hands back the key (Pk_Id) of the selected order.
        /// </summary>
        private void butIzaberi_Click(object sender, EventArgs e)
        {
            // Any failure reading the key is swallowed and leaves id at 0, which the check below
            // reports. This covers no current row, a row not bound to a DataRowView, or a missing
            // column.
            long id = 0;
            try
            {
                id = AspExt.AspToInt64((gridNalozi.CurrentRow.DataBoundItem as DataRowView).Row["Pk_Id"]);
            }
            catch { }
            // A key of zero or below means nothing usable was chosen, so the form stays open
            // behind the message.
            if (id <= 0)
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
                return;
            }
            RETURN_VALUE = id;
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }
    }
}
