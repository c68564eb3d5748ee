/*
 * Takes the grouping kind and the ticked notes from the caller and shows the notes in a read-only
 * grid. The grouping number also serves as the lexeme of the title. A note passes its check when
 * its t0_nvarchar3 column is empty or whitespace. IspunjenPreduslovZaStartovanje and the create
 * button use that same test, so the form only opens when at least one note passes, and only
 * passing notes are sent. After a successful call the grid shows the server's answer in place of
 * the notes, and the create button is disabled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    /// <summary>
    /// Mass creation of outgoing receipts for ticked incoming delivery notes, one receipt per
    /// truck (20588) or per customer (20589). The notes that failed their check (slog) are listed
    /// with the reason and are not sent.
    /// </summary>
    public class EpH_eOtpremnica_MasovnoKreiranjeIzlaznihPrijemnica : BaznaForma
    {
        private int Tip;
        private DataTable Otpremnice;
        private Label labNaslov;
        private DataGridView gridOtpremnice;
        private FlowLayoutPanel panDugmad;
        private Button butKreiraj;
        private Button butIzlaz;

        public EpH_eOtpremnica_MasovnoKreiranjeIzlaznihPrijemnica(int xTip, DataTable xOtpremnice)
        {
            Tip = xTip;
            Otpremnice = xOtpremnice;
            InitializeComponent();
            labNaslov.Text = GetTextLekseme(Tip);
            this.Text = labNaslov.Text;
            gridOtpremnice.DataSource = Otpremnice;
        }

        /// <summary>
        /// Shown only when some ticked note passed its check.
        /// </summary>
        public override bool IspunjenPreduslovZaStartovanje
        {
            get
            {
                // Example: rows whose t0_nvarchar3 is empty, "x" and blank give true. When every
                // row carries a reason, message 7726 is shown with # replaced by lexeme 786 in
                // lower case, and false is returned.
                bool ima = Otpremnice.Rows.Cast<DataRow>().Any(r => EpExtendedMethodes.EpH_IsNullOrWhiteSpace(r["t0_nvarchar3"].ToString()));
                if (!ima)
                {
                    PorukaDlg.PrikaziGresku(GetTekstPoruke(7726).EpH_ToStringReplaceChar("#", GetTextLekseme(786).ToLower()));
                }
                return ima;
            }
        }

        private void InitializeComponent()
        {
            this.labNaslov = new Label();
            this.gridOtpremnice = new DataGridView();
            this.panDugmad = new FlowLayoutPanel();
            this.butKreiraj = new Button();
            this.butIzlaz = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridOtpremnice)).BeginInit();
            this.SuspendLayout();
            this.labNaslov.Dock = DockStyle.Top;
            this.labNaslov.Height = 30;
            this.labNaslov.TextAlign = ContentAlignment.MiddleLeft;
            this.labNaslov.BackColor = Color.FromArgb(65, 65, 65);
            this.labNaslov.ForeColor = Color.FromArgb(255, 255, 100);
            this.gridOtpremnice.Dock = DockStyle.Fill;
            this.gridOtpremnice.ReadOnly = true;
            this.gridOtpremnice.AllowUserToAddRows = false;
            this.gridOtpremnice.AllowUserToDeleteRows = false;
            this.gridOtpremnice.RowHeadersVisible = false;
            this.panDugmad.Dock = DockStyle.Bottom;
            this.panDugmad.AutoSize = true;
            this.panDugmad.Controls.Add(this.butKreiraj);
            this.panDugmad.Controls.Add(this.butIzlaz);
            this.butKreiraj.AutoSize = true;
            this.butIzlaz.AutoSize = true;
            this.butKreiraj.Text = BazneFunkcije.bfMojCaption("22");
            this.butIzlaz.Text = GetTextLekseme(10); //Izlaz
            this.butKreiraj.Click += new EventHandler(this.butKreiraj_Click);
            this.butIzlaz.Click += new EventHandler(this.butIzlaz_Click);
            this.Controls.Add(this.gridOtpremnice);
            this.Controls.Add(this.labNaslov);
            this.Controls.Add(this.panDugmad);
            this.ClientSize = new Size(800, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.gridOtpremnice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Creates the receipts of the notes that passed their check; the server answers with a
        /// line per note, shown afterwards.
        /// </summary>
        private void butKreiraj_Click(object sender, EventArgs e)
        {
            // Clone copies only the columns. ImportRow then brings in just the passing rows with
            // their values and row state, so the notes shown on the grid are left unchanged.
            DataTable zaSlanje = Otpremnice.Clone();
            foreach (DataRow r in Otpremnice.Rows.Cast<DataRow>().Where(r => EpExtendedMethodes.EpH_IsNullOrWhiteSpace(r["t0_nvarchar3"].ToString())))
            {
                zaSlanje.ImportRow(r);
            }
            zaSlanje.TableName = "tabela_0";
            EpH_SQLReturnValue rezultat = new EpH_SQLReturnValue();
            try
            {
                rezultat.DATA_SET = EpControls.Data.epDataObjects.KreirajDatasetPodaci("sp_MasovnoKreiranjeIzlaznihPrijemnicaEOtpremnica", new object[,]
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                        { "@Tip", Tip },
                        { "@Otpremnice", zaSlanje }
                    });
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
                // On failure the grid keeps the notes and the button stays enabled, so the
                // creation can be tried again.
                return;
            }
            // When no table comes back, the grid keeps showing the sent notes, but the button is
            // still disabled below.
            if (rezultat.DATA_SET.Tables.Count > 0)
            {
                gridOtpremnice.DataSource = rezultat.DATA_SET.Tables[0];
            }
            butKreiraj.Enabled = false;
        }

        private void butIzlaz_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
