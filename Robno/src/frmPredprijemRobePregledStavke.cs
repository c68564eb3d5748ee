/*
 * Shows the items of a pre-receipt tied to a requisition in a read-only grid and writes new items
 * through a stored procedure. Load copies the expiry-date flag into the checkbox and fills the
 * grid through PuniStavke. UpisStavke runs the insert procedure, then reloads the list and selects
 * the article's row. The Stavke table is shared state: NadjiStavku, GetPotentialDataInsert and the
 * next ordinal all read it, and it is null when loading fails. The expiry-date flag is kept in
 * step across the field, the checkbox and the manual-entry dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using EpControls.Data;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    /// <summary>
    /// Items of a pre-receipt made against a requisition. The manual entry
    /// (frmPredprijemRobeUnosRucno) finds this form among the open ones by its name, reads what
    /// it already holds for an article (GetPotentialDataInsert) and writes the entered article
    /// through it (MassInsert).
    /// </summary>
    public class frmPredprijemRobePregledStavke : BaznaForma
    {
        protected int IdPredprijem;
        protected long IdTrebovanje;
        protected PredprijemrobeMode Mode;
        /// <summary>
        /// Null until the first load and after a failed load, so every reader checks it first.
        /// </summary>
        protected DataTable Stavke = null;
        /// <summary>
        /// Mirrors the checkbox, which the CheckedChanged handler keeps up to date.
        /// </summary>
        private bool unosDatumaIstekaRoka;

        protected Label labNaslov;
        protected DataGridView gridStavke;
        protected FlowLayoutPanel panDugmad;
        protected CheckBox cbDatumIstekaRoka;
        protected Button butRucniUnos;
        protected Button butIzlaz;

        internal bool UNOS_DATUMA_ISTEKA_ROKA
        {
            get { return unosDatumaIstekaRoka; }
            set { unosDatumaIstekaRoka = value; }
        }

        public frmPredprijemRobePregledStavke(int xIdPredprijem, long xIdTrebovanje, string xNaslov, bool xUnosDatumaIstekaRoka, PredprijemrobeMode xMode)
        {
            IdPredprijem = xIdPredprijem;
            IdTrebovanje = xIdTrebovanje;
            Mode = xMode;
            unosDatumaIstekaRoka = xUnosDatumaIstekaRoka;
            InitializeComponent();
            // The lookup among open forms matches on this fixed string, so it must not change.
            this.Name = "frmPredprijemRobePregledStavke";
            labNaslov.Text = xNaslov;
        }

        private void InitializeComponent()
        {
            this.labNaslov = new Label();
            this.gridStavke = new DataGridView();
            this.panDugmad = new FlowLayoutPanel();
            this.cbDatumIstekaRoka = new CheckBox();
            this.butRucniUnos = new Button();
            this.butIzlaz = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridStavke)).BeginInit();
            this.SuspendLayout();
            this.labNaslov.Dock = DockStyle.Top;
            this.labNaslov.Height = 28;
            this.labNaslov.TextAlign = ContentAlignment.MiddleLeft;
            this.labNaslov.BackColor = Color.FromArgb(65, 65, 65);
            this.labNaslov.ForeColor = Color.FromArgb(255, 255, 100);
            this.gridStavke.Dock = DockStyle.Fill;
            this.gridStavke.ReadOnly = true;
            this.gridStavke.AllowUserToAddRows = false;
            this.gridStavke.AllowUserToDeleteRows = false;
            this.gridStavke.RowHeadersVisible = false;
            this.gridStavke.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.panDugmad.Dock = DockStyle.Bottom;
            this.panDugmad.AutoSize = true;
            this.panDugmad.Controls.Add(this.butRucniUnos);
            this.panDugmad.Controls.Add(this.cbDatumIstekaRoka);
            this.panDugmad.Controls.Add(this.butIzlaz);
            this.cbDatumIstekaRoka.AutoSize = true;
            this.cbDatumIstekaRoka.Text = "Unos datuma isteka roka";
            this.butRucniUnos.AutoSize = true;
            this.butRucniUnos.Text = "Ručni unos artikla";
            this.butIzlaz.AutoSize = true;
            this.butIzlaz.Text = GetTextLekseme(10); //Izlaz
            this.butRucniUnos.Click += new EventHandler(this.butRucniUnos_Click);
            this.butIzlaz.Click += new EventHandler(this.butIzlaz_Click);
            this.cbDatumIstekaRoka.CheckedChanged += new EventHandler(this.cbDatumIstekaRoka_CheckedChanged);
            this.Controls.Add(this.gridStavke);
            this.Controls.Add(this.labNaslov);
            this.Controls.Add(this.panDugmad);
            this.ClientSize = new Size(1000, 600);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Pregled stavki predprijema";
            this.Load += new EventHandler(this.frmPredprijemRobePregledStavke_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridStavke)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmPredprijemRobePregledStavke_Load(object sender, EventArgs e)
        {
            // Setting Checked fires CheckedChanged, which writes the same value back into the
            // field.
            cbDatumIstekaRoka.Checked = unosDatumaIstekaRoka;
            PuniStavke();
        }

        private void cbDatumIstekaRoka_CheckedChanged(object sender, EventArgs e)
        {
            unosDatumaIstekaRoka = cbDatumIstekaRoka.Checked;
        }

        /// <summary>
        /// The items of the pre-receipt as the server gives them.
        /// </summary>
        protected virtual DataTable VratiStavke()
        {
            // Copy gives the grid a table of its own, apart from the dataset that the call
            // returns.
            return epDataObjects.KreirajDatasetPodaci("sp_PagePredprijemDokumentStavke", new object[,]
                {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@jezik_id", Europos.Init.AktivanJezik.ID },
                    { "@fk_DokumentRFTerminal", IdPredprijem }
                }).Tables[0].Copy();
        }

        protected void PuniStavke()
        {
            try
            {
                Stavke = VratiStavke();
            }
            catch (Exception ex)
            {
                // On failure the grid is bound to null and empties, and later lookups find
                // nothing.
                Stavke = null;
                PorukaDlg.PrikaziGresku(ex.Message);
            }
            gridStavke.DataSource = Stavke;
        }

        private DataRow NadjiStavku(string Ean)
        {
            if (Stavke == null) return null;
            // Barcodes are compared after trimming both sides, and the first matching row wins.
            // Ean must not be null.
            return Stavke.Rows.Cast<DataRow>().FirstOrDefault(r => r["Ean"].ToString().Trim() == Ean.Trim());
        }

        /// <summary>
        /// What the list holds for the article with this barcode; empty values when it is not in
        /// the list.
        /// </summary>
        public PodaciArtikalPredprijem GetPotentialDataInsert(string Ean)
        {
            PodaciArtikalPredprijem podaci = new PodaciArtikalPredprijem();
            DataRow r = NadjiStavku(Ean);
            if (r != null)
            {
                // If a column is missing or a value fails to convert, filling stops, and the
                // fields already set keep their values.
                try
                {
                    podaci.REDNI_BROJ = r["Redni_Broj"].ToString();
                    podaci.KOLICINA_OTPREMNICA = r["KolicinaOtpremnica"].ToString();
                    podaci.KOLICINA_PRIMLJENO = r["KolicinaPrimljeno"].ToString();
                    podaci.KOLICINA_TREBOVANO = r["kolicinaTrebovanje"].ToString();
                    DateTime rok = meConvert2DateTime(r["RokTrajanja"]);
                    // A date in 1900 or earlier counts as no expiry date and is left unset.
                    if (rok.Year > 1900) podaci.DATUM_ISTEKA_ROKA = rok;
                }
                catch { }
            }
            return podaci;
        }

        /// <summary>
        /// Writes an article into the pre-receipt (its quantities added to those it has when
        /// DaliSabiranje), reloads the list and returns the article's row in it (-1 when it is
        /// not there).
        /// </summary>
        public int MassInsert(string Ean, string RedniBroj, string KolicinaOtpremnica, string KolicinaPrimljeno, bool DaliSabiranje, int Fk_Artikal, DateTime DatumIstekaRoka)
        {
            // The calculation flag is always false on this path.
            return UpisStavke(Ean, RedniBroj, KolicinaOtpremnica, KolicinaPrimljeno, DaliSabiranje, Fk_Artikal, false, DatumIstekaRoka);
        }

        protected int UpisStavke(string Ean, string RedniBroj, string KolicinaOtpremnica, string KolicinaPrimljeno, bool DaliSabiranje, int Fk_Artikal, bool DaliKalkulacija, DateTime DatumIstekaRoka)
        {
            // The call returns error text instead of throwing. RokTrajanja goes as DBNull when the
            // year is 1900 or earlier, the same cutoff GetPotentialDataInsert uses.
            string greska = epDataObjects.AzurirajPodatakBezGreske("sp_InsertDokumentRFTerminalStavka", new object[,]
                {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                    { "@fk_DokumentRFTerminal", IdPredprijem },
                    { "@fk_Dokument", IdTrebovanje },
                    { "@Ean", Ean },
                    { "@fk_Artikal", Fk_Artikal },
                    { "@Redni_Broj", RedniBroj },
                    { "@KolicinaOtpremnica", meConvert2Decimal(KolicinaOtpremnica) },
                    { "@KolicinaPrimljeno", meConvert2Decimal(KolicinaPrimljeno) },
                    { "@DaliSabiranje", DaliSabiranje },
                    { "@DaliKalkulacija", DaliKalkulacija },
                    { "@RokTrajanja", DatumIstekaRoka.Year > 1900 ? (object)DatumIstekaRoka : DBNull.Value }
                });
            if (greska.Length > 0)
            {
                PorukaDlg.PrikaziGresku(greska);
            }
            // The list is reloaded even after an error, so the grid shows what the server actually
            // holds.
            PuniStavke();
            DataRow r = NadjiStavku(Ean);
            // The position is the row's index in the reloaded table. For example, with five rows
            // and the article third, it is 2.
            int pozicija = r == null ? -1 : Stavke.Rows.IndexOf(r);
            // The bounds check keeps the index inside the grid before it is used there.
            if (pozicija > -1 && pozicija < gridStavke.Rows.Count)
            {
                try
                {
                    // If moving the current cell fails, the failure is ignored and the position is
                    // still returned.
                    gridStavke.CurrentCell = gridStavke.Rows[pozicija].Cells[0];
                }
                catch { }
            }
            return pozicija;
        }

        /// <summary>
        /// Opens the manual entry beside the list; it writes each article through MassInsert.
        /// </summary>
        private void butRucniUnos_Click(object sender, EventArgs e)
        {
            // The next ordinal is the row count plus one: 4 rows give "5", and no table gives "1".
            int sledeciRb = (Stavke == null ? 0 : Stavke.Rows.Count) + 1;
            using (frmPredprijemRobeUnosRucno f = new frmPredprijemRobeUnosRucno(labNaslov.Text, this.PointToScreen(gridStavke.Location),
                sledeciRb.ToString("0"), IdTrebovanje, unosDatumaIstekaRoka, true, Mode))
            {
                f.ShowDialog(this);
                // Reads back any change the dialog made to the expiry-date flag.
                unosDatumaIstekaRoka = f.UnosDatumIstekaRoka;
            }
            cbDatumIstekaRoka.Checked = unosDatumaIstekaRoka;
            // Reloads so the grid shows everything written while the dialog was open.
            PuniStavke();
        }

        private void butIzlaz_Click(object sender, EventArgs e)
        {
            // Closing simply ends the form; every entry has already been written through the
            // procedure.
            this.Close();
        }
    }
}
