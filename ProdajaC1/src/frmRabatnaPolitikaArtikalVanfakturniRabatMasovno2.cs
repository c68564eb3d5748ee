/*
 * Collects a rebate kind, a validity period, a percentage and a list of article codes, then writes
 * them all in one stored procedure call. The kinds table passed in fills the combo box; the form
 * closes only when the save raised no exception and the server reported no error.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using EpControls.Data;
using Europos.Windows.Controls.HubieDialogs;

namespace ProdajaC1
{
    /// <summary>
    /// Gives many articles at once the same off-invoice rebate: kind (static table 856, as the
    /// screen has it), validity period and percentage; the articles are entered by code, one per
    /// line.
    /// </summary>
    public class frmRabatnaPolitikaArtikalVanfakturniRabatMasovno2 : BaznaForma
    {
        private DataTable VrsteRabata;
        private TableLayoutPanel tlpPodaci;
        private ComboBox cboVrstaRabata;
        private DateTimePicker dtDatumOd;
        private DateTimePicker dtDatumDo;
        private TextBox tbProcenat;
        private TextBox tbArtikli;
        private FlowLayoutPanel panDugmad;
        private Button butSacuvaj;
        private Button butOdustani;

        public frmRabatnaPolitikaArtikalVanfakturniRabatMasovno2(DataTable xVrsteRabata)
        {
            VrsteRabata = xVrsteRabata;
            InitializeComponent();
            // With no table the combo stays empty, its SelectedValue stays null and every save is
            // refused.
            if (VrsteRabata != null)
            {
                cboVrstaRabata.DisplayMember = "Naziv_Stavke";
                cboVrstaRabata.ValueMember = "ID";
                cboVrstaRabata.DataSource = VrsteRabata;
            }
        }

        private void InitializeComponent()
        {
            this.tlpPodaci = new TableLayoutPanel();
            this.cboVrstaRabata = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
            this.dtDatumOd = new DateTimePicker() { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy", Width = 120 };
            this.dtDatumDo = new DateTimePicker() { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy", Width = 120 };
            this.tbProcenat = new TextBox() { Width = 80, TextAlign = HorizontalAlignment.Right };
            this.tbArtikli = new TextBox() { Multiline = true, ScrollBars = ScrollBars.Vertical, Width = 250, Height = 200 };
            this.panDugmad = new FlowLayoutPanel();
            this.butSacuvaj = new Button();
            this.butOdustani = new Button();
            this.tlpPodaci.SuspendLayout();
            this.SuspendLayout();
            this.tlpPodaci.Dock = DockStyle.Fill;
            this.tlpPodaci.ColumnCount = 2;
            DodajRed("Vrsta rabata", this.cboVrstaRabata);
            DodajRed("Važi od", this.dtDatumOd);
            DodajRed("Važi do", this.dtDatumDo);
            DodajRed("Rabat %", this.tbProcenat);
            DodajRed("Artikli (šifre)", this.tbArtikli);
            this.panDugmad.Dock = DockStyle.Bottom;
            this.panDugmad.AutoSize = true;
            this.panDugmad.Controls.Add(this.butSacuvaj);
            this.panDugmad.Controls.Add(this.butOdustani);
            this.butSacuvaj.AutoSize = true;
            this.butOdustani.AutoSize = true;
            this.butSacuvaj.Text = BazneFunkcije.bfMojCaption("22");
            this.butOdustani.Text = BazneFunkcije.bfMojCaption("21");
            this.butSacuvaj.Click += new EventHandler(this.butSacuvaj_Click);
            this.butOdustani.Click += new EventHandler(this.butOdustani_Click);
            this.Controls.Add(this.tlpPodaci);
            this.Controls.Add(this.panDugmad);
            this.ClientSize = new Size(420, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Vanfakturni rabat - masovni unos";
            this.tlpPodaci.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Puts the label in column 0 and the field in column 1 of the current last row, then adds
        /// a row, so rows appear in the order of the calls.
        /// </summary>
        private void DodajRed(string Naslov, Control Polje)
        {
            this.tlpPodaci.Controls.Add(new Label() { Text = Naslov, AutoSize = true, Anchor = AnchorStyles.Left }, 0, this.tlpPodaci.RowCount);
            this.tlpPodaci.Controls.Add(Polje, 1, this.tlpPodaci.RowCount);
            this.tlpPodaci.RowCount++;
        }

        /// <summary>
        /// Writes the rebate for every article code entered; the server answers with what it
        /// could not write.
        /// </summary>
        private void butSacuvaj_Click(object sender, EventArgs e)
        {
            // Lines are trimmed, blank ones dropped and exact duplicates removed: " 100", "100",
            // "" and "200" become 100 and 200.
            string[] sifre = tbArtikli.Lines.Select(l => l.Trim()).Where(l => l.Length > 0).Distinct().ToArray();
            decimal procenat;
            // The percentage is parsed with the current culture; a period whose two dates fall on
            // the same day is accepted.
            if (cboVrstaRabata.SelectedValue == null || sifre.Length == 0 || !decimal.TryParse(tbProcenat.Text, out procenat) || dtDatumOd.Value.Date > dtDatumDo.Value.Date)
            {
                PorukaDlg.PrikaziInfoPoruku("Niste uneli sve podatke.");
                return;
            }
            try
            {
                // The codes travel as one string joined by "~^", e.g. 100 and 200 go as
                // "100~^200".
                DataSetErrorInfo dse = epDataObjects.KreirajDatasetErrorInfoPodaci("sp_UpdatePopustArtikalVanfakturniMasovno2", new object[,]
                    {
                        { "@Sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                        { "@DatumVazenjaOd", dtDatumOd.Value.Date.ToString("yyyy-MM-ddTHH:mm:ss") },
                        { "@DatumVazenjaDo", dtDatumDo.Value.Date.ToString("yyyy-MM-ddTHH:mm:ss") },
                        { "@ProcenatRabat1", procenat },
                        { "@Fk_St_856", cboVrstaRabata.SelectedValue },
                        { "@Artikli", string.Join("~^", sifre) }
                    }, true);
                // A non-empty error message returns without closing, so the entries stay on
                // screen.
                if (dse.ErrorMessage.Length > 0)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
                return;
            }
            // Reached only after a save with no exception and no error message.
            this.Close();
        }

        private void butOdustani_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
