/*
 * Collects header data of a pre-receipt in a two-column table of labelled fields, prefilled by the
 * constructor with the caller's comment, delivery note number and three totals. Potvrdi refuses an
 * empty delivery note number, otherwise clears the cancel flag and closes; any other way of
 * closing leaves OTKAZI true. The public properties read the controls directly, trimmed or
 * converted, whichever way the form was closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using Europos.Windows.Controls.HubieDialogs;
using RControls.UI.Controls.WConsult;

namespace Robno
{
    /// <summary>
    /// Header data of a new pre-receipt: comment, number and date of the supplier's delivery note,
    /// its totals (purchase value 218, VAT 410, value with VAT 411) and the storekeeper. OTKAZI
    /// tells the caller that the user cancelled.
    /// </summary>
    public class frmPredprijemRobeKomentar : BaznaForma
    {
        private int Fk_OrgJed;
        /// <summary>
        /// Starts true so that closing the window without Potvrdi counts as cancelled.
        /// </summary>
        private bool otkazi = true;

        private Label labNaslov;
        private TableLayoutPanel tlpPodaci;
        private TextBox tbKomentar;
        private TextBox tbBrojOtpremnice;
        private DateTimePicker dtDatumOtpremnice;
        private TextBox tbKumVred218;
        private TextBox tbKumVred410;
        private TextBox tbKumVred411;
        private WConsult konsMagacioner;
        private FlowLayoutPanel panDugmad;
        private Button butPotvrdi;
        private Button butOtkazi;

        public string KOMENTAR { get { return tbKomentar.Text.Trim(); } }
        public string BROJ_OTPREMNICE { get { return tbBrojOtpremnice.Text.Trim(); } }
        /// <summary>
        /// dd.MM.yyyy, or empty when no date was given.
        /// </summary>
        public string DATUM_OTPREMNICE { get { return dtDatumOtpremnice.Checked ? dtDatumOtpremnice.Value.ToString("dd.MM.yyyy") : string.Empty; } }
        public bool OTKAZI { get { return otkazi; } }
        /// <summary>
        /// Read back from the text, which starts as the N2 rendering of the caller's value, such as
        /// 1234.5 shown as 1,234.50 under an English culture.
        /// </summary>
        public decimal zKumVred218 { get { return meConvert2Decimal(tbKumVred218.Text); } }
        public decimal zKumVred410 { get { return meConvert2Decimal(tbKumVred410.Text); } }
        public decimal zKumVred411 { get { return meConvert2Decimal(tbKumVred411.Text); } }
        /// <summary>
        /// 0 when no storekeeper name is shown, even if the lookup still holds a record id.
        /// </summary>
        public int fk_Magacioner { get { return konsMagacioner.wEditBox2.Text.Trim().Length > 0 ? meConvert2Int32(konsMagacioner.pIdSloga) : 0; } }

        public frmPredprijemRobeKomentar(string xKomentar, string xBrojOtpremnice, string xNaslov, string xOpisTrebovanja, int xMaxDuzinaKomentara,
            decimal xKumVred218, decimal xKumVred410, decimal xKumVred411, int xFk_OrgJed)
        {
            // Stored before InitializeComponent because that method uses it as the storekeeper
            // lookup's GroupID.
            Fk_OrgJed = xFk_OrgJed;
            InitializeComponent();
            // The requisition description follows two spaces only when it is not empty;
            // xOpisTrebovanja must not be null.
            labNaslov.Text = xNaslov + (xOpisTrebovanja.Length > 0 ? "  " + xOpisTrebovanja : string.Empty);
            // Set before the text; MaxLength limits typing only, so a longer initial comment is
            // still shown in full.
            tbKomentar.MaxLength = xMaxDuzinaKomentara;
            tbKomentar.Text = xKomentar;
            tbBrojOtpremnice.Text = xBrojOtpremnice;
            tbKumVred218.Text = xKumVred218.ToString("N2");
            tbKumVred410.Text = xKumVred410.ToString("N2");
            tbKumVred411.Text = xKumVred411.ToString("N2");
        }

        private void InitializeComponent()
        {
            this.labNaslov = new Label();
            this.tlpPodaci = new TableLayoutPanel();
            this.tbKomentar = new TextBox() { Width = 330 };
            this.tbBrojOtpremnice = new TextBox() { Width = 160 };
            this.dtDatumOtpremnice = new DateTimePicker() { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy", ShowCheckBox = true, Checked = false, Width = 130 };
            this.tbKumVred218 = new TextBox() { Width = 130, TextAlign = HorizontalAlignment.Right };
            this.tbKumVred410 = new TextBox() { Width = 130, TextAlign = HorizontalAlignment.Right };
            this.tbKumVred411 = new TextBox() { Width = 130, TextAlign = HorizontalAlignment.Right };
            this.konsMagacioner = new WConsult();
            this.panDugmad = new FlowLayoutPanel();
            this.butPotvrdi = new Button();
            this.butOtkazi = new Button();
            this.tlpPodaci.SuspendLayout();
            this.SuspendLayout();
            this.labNaslov.Dock = DockStyle.Top;
            this.labNaslov.Height = 28;
            this.labNaslov.TextAlign = ContentAlignment.MiddleLeft;
            this.labNaslov.BackColor = Color.FromArgb(65, 65, 65);
            this.labNaslov.ForeColor = Color.FromArgb(255, 255, 100);
            this.konsMagacioner.Size = new Size(330, 27);
            this.konsMagacioner.Table = "m_radnik";
            this.konsMagacioner.SPGetData = "sp_VratiNaziv";
            this.konsMagacioner.BwsForm = "BwsRadnik";
            this.konsMagacioner.ParameterID = "4";
            this.konsMagacioner.GroupID = Fk_OrgJed.ToString("0");
            this.konsMagacioner.SirinaPoljaSifre = 60;
            this.konsMagacioner.wCheckBox1.Checked = false;
            this.konsMagacioner.wCheckBox1.Visible = false;
            this.tlpPodaci.Dock = DockStyle.Fill;
            this.tlpPodaci.ColumnCount = 2;
            DodajRed("Komentar", this.tbKomentar);
            DodajRed("Broj otpremnice", this.tbBrojOtpremnice);
            DodajRed("Datum otpremnice", this.dtDatumOtpremnice);
            DodajRed("Nabavna vrednost", this.tbKumVred218);
            DodajRed("PDV", this.tbKumVred410);
            DodajRed("Vrednost sa PDV", this.tbKumVred411);
            DodajRed("Magacioner", this.konsMagacioner);
            this.panDugmad.Dock = DockStyle.Bottom;
            this.panDugmad.AutoSize = true;
            this.panDugmad.Controls.Add(this.butPotvrdi);
            this.panDugmad.Controls.Add(this.butOtkazi);
            this.butPotvrdi.AutoSize = true;
            this.butOtkazi.AutoSize = true;
            this.butPotvrdi.Text = BazneFunkcije.bfMojCaption("22");
            this.butOtkazi.Text = BazneFunkcije.bfMojCaption("21");
            this.butPotvrdi.Click += new EventHandler(this.butPotvrdi_Click);
            this.butOtkazi.Click += new EventHandler(this.butOtkazi_Click);
            this.Controls.Add(this.tlpPodaci);
            this.Controls.Add(this.labNaslov);
            this.Controls.Add(this.panDugmad);
            this.ClientSize = new Size(480, 300);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Predprijem";
            this.tlpPodaci.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void DodajRed(string Naslov, Control Polje)
        {
            // Each call puts the label in column 0 and the field in column 1 of the next free row,
            // then counts that row, so rows appear in call order.
            this.tlpPodaci.Controls.Add(new Label() { Text = Naslov, AutoSize = true, Anchor = AnchorStyles.Left }, 0, this.tlpPodaci.RowCount);
            this.tlpPodaci.Controls.Add(Polje, 1, this.tlpPodaci.RowCount);
            this.tlpPodaci.RowCount++;
        }

        private void butPotvrdi_Click(object sender, EventArgs e)
        {
            // Only the delivery note number is required; after the message, focus moves to its box
            // so the user can fill it in.
            if (BROJ_OTPREMNICE.Length == 0)
            {
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("83") + "\nBroj otpremnice");
                ActiveControl = tbBrojOtpremnice;
                return;
            }
            otkazi = false;
            this.Close();
        }

        private void butOtkazi_Click(object sender, EventArgs e)
        {
            otkazi = true;
            this.Close();
        }
    }
}
