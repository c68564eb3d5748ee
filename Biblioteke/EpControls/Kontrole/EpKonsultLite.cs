using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using EpControls.Base;
using EpControls.Data;
using EpControls.Misc;
using EpControls.Util;
using EpControls.Util.EpEvents;
using EpControls.Util.EpEventHandlers;

namespace EpControls.Kontrole
{
    /// <summary>
    /// A lookup field: the code of a record of TabelaZaKonsult is typed in, and on leaving the field
    /// the record is read and its name shown beside the code; OpstiPodaci holds the record. The
    /// button beside the code opens the list form (ImeFormeBws), the other one the entry form
    /// (ImeFormeAzu); the key the form hands back (Setuj.pGlavniVratioSam) is taken as the code.
    /// A check box may offer "applies to all" instead of a record.
    /// </summary>
    public class EpKonsultLite : UserControl
    {
        public event EpPoljeCancelEventHandler EpPoljeValid;
        public event EpPoljeEventHandler EpPoljeKontrolaUnosa;
        public event EpKonsultLiteBeforeBwsAzuEventHandler EpKonsultLiteBeforeBwsAzu;
        public event EpKonsultLiteAfterBwsAzuEventHandler EpKonsultLiteAfterBwsAzu;

        protected readonly Label labCaption = new Label();
        protected readonly Label labSifra = new Label();
        protected readonly EpTextBoxBase tbSifra = new EpTextBoxBase();
        protected readonly Button butLista = new Button();
        protected readonly Button butUnos = new Button();
        protected readonly Label labNaziv = new Label();
        protected readonly CheckBox chkZaSve = new CheckBox();
        private readonly ToolTip toolTip = new ToolTip();
        private readonly OpstiPodaci opstiPodaci = new OpstiPodaci();
        private int idLexeme = 0;
        private int idLexemeLabelSifra = 0;
        private int idLexemeZaSve = 0;
        private string toolTipText = null;

        public EpKonsultLite()
        {
            labCaption.SetBounds(0, 0, 260, 16);
            labSifra.SetBounds(0, 20, 0, 21);
            labSifra.TextAlign = ContentAlignment.MiddleLeft;
            tbSifra.SetBounds(0, 20, 80, 21);
            butLista.SetBounds(82, 19, 24, 23);
            butLista.Text = "...";
            butLista.TabStop = false;
            butUnos.SetBounds(108, 19, 24, 23);
            butUnos.Text = "+";
            butUnos.TabStop = false;
            labNaziv.SetBounds(134, 20, 130, 21);
            labNaziv.BorderStyle = BorderStyle.Fixed3D;
            labNaziv.TextAlign = ContentAlignment.MiddleLeft;
            chkZaSve.SetBounds(0, 46, 260, 18);
            chkZaSve.Visible = false;
            Controls.AddRange(new Control[] { labCaption, labSifra, tbSifra, butLista, butUnos, labNaziv, chkZaSve });

            tbSifra.Validating += new CancelEventHandler(tbSifra_Validating);
            tbSifra.MouseUp += new MouseEventHandler(tbSifra_MouseUp);
            butLista.Click += new EventHandler(butLista_Click);
            butUnos.Click += new EventHandler(butUnos_Click);
            chkZaSve.CheckedChanged += new EventHandler(chkZaSve_CheckedChanged);
        }

        #region Svojstva
        /// <summary>
        /// The record picked.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OpstiPodaci OpstiPodaci
        {
            get { return opstiPodaci; }
        }

        /// <summary>
        /// The caption above the field.
        /// </summary>
        [DefaultValue(null)]
        public string Caption
        {
            get { return labCaption.Text; }
            set { labCaption.Text = value; }
        }

        /// <summary>
        /// Lexeme number of the caption; at run time the caption is read from the database when
        /// the field is created, and again when the number changes.
        /// </summary>
        [DefaultValue(0)]
        public int pIdLexeme
        {
            get { return idLexeme; }
            set
            {
                idLexeme = value;
                if (IsHandleCreated)
                    PostaviCaptione();
            }
        }

        /// <summary>
        /// The label before the code; it takes room only when it has text.
        /// </summary>
        [DefaultValue("")]
        public string pLabelSifraText
        {
            get { return labSifra.Text; }
            set
            {
                labSifra.Text = value ?? string.Empty;
                RasporediSifru();
            }
        }

        /// <summary>
        /// Lexeme number of the label before the code.
        /// </summary>
        [DefaultValue(0)]
        public int pIdLexemeLabelSifra
        {
            get { return idLexemeLabelSifra; }
            set
            {
                idLexemeLabelSifra = value;
                if (IsHandleCreated)
                    PostaviCaptione();
            }
        }

        /// <summary>
        /// Lexeme number of the caption of the "applies to all" check box.
        /// </summary>
        [DefaultValue(0)]
        public int pIdLexemeZaSve
        {
            get { return idLexemeZaSve; }
            set
            {
                idLexemeZaSve = value;
                if (IsHandleCreated)
                    PostaviCaptione();
            }
        }

        /// <summary>
        /// Whether the "applies to all" check box is shown.
        /// </summary>
        [DefaultValue(false)]
        public bool CheckBoxAllVisible
        {
            get { return chkZaSve.Visible; }
            set { chkZaSve.Visible = value; }
        }

        /// <summary>
        /// True when "applies to all" is checked; the code field is then closed.
        /// </summary>
        [DefaultValue(false)]
        public bool EpVaziZaSve
        {
            get { return chkZaSve.Checked; }
            set { chkZaSve.Checked = value; }
        }

        /// <summary>
        /// Whether the button of the entry form is shown.
        /// </summary>
        [DefaultValue(true)]
        public bool DugmeUnosVidljivo
        {
            get { return butUnos.Visible; }
            set { butUnos.Visible = value; }
        }

        /// <summary>
        /// When set, the code is text (an alpha code); otherwise a number.
        /// </summary>
        [DefaultValue(false)]
        public bool DaLiJeSifraString { get; set; }

        /// <summary>
        /// The table the record is looked up in.
        /// </summary>
        [DefaultValue("")]
        public string TabelaZaKonsult { get; set; } = string.Empty;

        /// <summary>
        /// The group (static item) the lookup is limited to; 0 for none.
        /// </summary>
        [DefaultValue(0)]
        public int FkStSt { get; set; }

        /// <summary>
        /// The procedure that reads the record; empty for the library's own.
        /// </summary>
        [DefaultValue(null)]
        public string pKakoMiSeZoveSP { get; set; }

        /// <summary>
        /// The list form opened by the button beside the code.
        /// </summary>
        [DefaultValue("")]
        public string ImeFormeBws { get; set; } = string.Empty;

        /// <summary>
        /// The field whose button has a form open; the list form lists its table.
        /// </summary>
        public static EpKonsultLite pKonsultBwsForme { get; private set; }

        /// <summary>
        /// The entry form opened by the second button.
        /// </summary>
        [DefaultValue("")]
        public string ImeFormeAzu { get; set; } = string.Empty;

        /// <summary>
        /// When set, an empty code (or 0) is a valid entry: no record.
        /// </summary>
        [DefaultValue(false)]
        public bool pMozeNula { get; set; }

        /// <summary>
        /// Whether the field's captions follow a change of the program's language.
        /// </summary>
        [DefaultValue(false)]
        public bool pMenjajJezik { get; set; }

        /// <summary>
        /// When set, a click in the code field selects the whole code.
        /// </summary>
        [DefaultValue(false)]
        public bool XAllowMouseUp { get; set; }

        [DefaultValue(null)]
        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                toolTip.SetToolTip(tbSifra, value);
                toolTip.SetToolTip(labNaziv, value);
            }
        }

        [DefaultValue(false)]
        public bool InputOk
        {
            get { return tbSifra.InputOk; }
            set { tbSifra.InputOk = value; }
        }

        [DefaultValue(false)]
        public bool pUnosObavezan
        {
            get { return tbSifra.pUnosObavezan; }
            set { tbSifra.pUnosObavezan = value; }
        }

        [DefaultValue(false)]
        public bool DelBriseCeoText
        {
            get { return tbSifra.DelBriseCeoText; }
            set { tbSifra.DelBriseCeoText = value; }
        }

        [DefaultValue(false)]
        public bool SelektujemCeoText
        {
            get { return tbSifra.SelektujemCeoText; }
            set { tbSifra.SelektujemCeoText = value; }
        }

        [DefaultValue(false)]
        public bool KoristimpZakljucajNas
        {
            get { return tbSifra.KoristimpZakljucajNas; }
            set { tbSifra.KoristimpZakljucajNas = value; }
        }

        [DefaultValue(0)]
        public int pKojiSamRedniBrojIUParametra
        {
            get { return tbSifra.pKojiSamRedniBrojIUParametra; }
            set { tbSifra.pKojiSamRedniBrojIUParametra = value; }
        }

        [DefaultValue("")]
        public string pTabelaSpSifraNext
        {
            get { return tbSifra.pTabelaSpSifraNext; }
            set { tbSifra.pTabelaSpSifraNext = value; }
        }

        [DefaultValue(TbMask.None)]
        public TbMask zMask
        {
            get { return tbSifra.zMask; }
            set { tbSifra.zMask = value; }
        }
        #endregion

        /// <summary>
        /// Reads the captions whose lexeme numbers are set.
        /// </summary>
        private void PostaviCaptione()
        {
            if (DesignMode)
                return;
            if (idLexeme > 0)
                labCaption.Text = BazneFunkcije.bfMojCaption(idLexeme.ToString());
            if (idLexemeLabelSifra > 0)
                pLabelSifraText = BazneFunkcije.bfMojCaption(idLexemeLabelSifra.ToString());
            if (idLexemeZaSve > 0)
                chkZaSve.Text = BazneFunkcije.bfMojCaption(idLexemeZaSve.ToString());
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PostaviCaptione();
        }

        private void RasporediSifru()
        {
            int sirina = labSifra.Text.Length > 0 ? TextRenderer.MeasureText(labSifra.Text, Font).Width + 4 : 0;
            labSifra.Width = sirina;
            tbSifra.Left = sirina;
            butLista.Left = tbSifra.Right + 2;
            butUnos.Left = butLista.Right + 2;
            labNaziv.Left = butUnos.Right + 2;
            labNaziv.Width = Math.Max(0, Width - labNaziv.Left);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            labCaption.Width = Width;
            chkZaSve.Width = Width;
            RasporediSifru();
        }

        #region Citanje zapisa
        /// <summary>
        /// Reads the record with the code typed in. An empty code (or 0) clears the record and is
        /// valid only with pMozeNula; a code with no record clears it and is not valid.
        /// </summary>
        protected bool UcitajZapis()
        {
            string sifra = tbSifra.Text.Trim();
            opstiPodaci.AnulirajOpstePodatke();
            labNaziv.Text = string.Empty;
            if (sifra.Length == 0 || sifra == "0")
                return pMozeNula && !pUnosObavezan;

            DataTable tabela;
            try
            {
                DataSet ds = epDataObjects.KreirajDatasetPodaci(string.IsNullOrEmpty(pKakoMiSeZoveSP) ? "sp_KonsultPolje" : pKakoMiSeZoveSP, new object[,]
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@tabela", TabelaZaKonsult },
                        { "@sifra", sifra },
                        { "@fk_st", FkStSt }
                    });
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    return false;
                tabela = ds.Tables[0];
            }
            catch
            {
                return false;
            }
            DataRow red = tabela.Rows[0];
            opstiPodaci.PkId = Convert.ToInt32(red["pk_id"]);
            if (DaLiJeSifraString)
                opstiPodaci.SifraAlfa = sifra;
            else
            {
                int broj;
                int.TryParse(sifra, out broj);
                opstiPodaci.Sifra = broj;
            }
            opstiPodaci.Naziv = red["naziv"].ToString();
            opstiPodaci.NazivSkr = tabela.Columns.Contains("naziv_skr") ? red["naziv_skr"].ToString() : string.Empty;
            labNaziv.Text = opstiPodaci.Naziv;
            return true;
        }

        /// <summary>
        /// Puts a code in the field and reads its record.
        /// </summary>
        protected void PostaviSifru(string sifra)
        {
            tbSifra.Text = sifra;
            tbSifra.InputOk = UcitajZapis();
            if (EpPoljeKontrolaUnosa != null)
                EpPoljeKontrolaUnosa(this, new EpPoljeEventArgs());
        }
        #endregion

        #region Dogadjaji
        private void tbSifra_Validating(object sender, CancelEventArgs e)
        {
            tbSifra.InputOk = UcitajZapis();
            EpPoljeCancelEventArgs provera = new EpPoljeCancelEventArgs();
            if (EpPoljeValid != null)
                EpPoljeValid(this, provera);
            if (provera.Cancel)
            {
                e.Cancel = true;
                return;
            }
            if (EpPoljeKontrolaUnosa != null)
                EpPoljeKontrolaUnosa(this, new EpPoljeEventArgs());
        }

        private void tbSifra_MouseUp(object sender, MouseEventArgs e)
        {
            if (XAllowMouseUp)
                tbSifra.SelectAll();
        }

        private void butLista_Click(object sender, EventArgs e)
        {
            OtvoriFormu(ImeFormeBws);
        }

        private void butUnos_Click(object sender, EventArgs e)
        {
            OtvoriFormu(ImeFormeAzu);
        }

        /// <summary>
        /// Opens the list or entry form modally; the key it hands back becomes the code.
        /// </summary>
        private void OtvoriFormu(string imeForme)
        {
            if (string.IsNullOrEmpty(imeForme))
                return;
            EpKonsultLiteBeforeBwsAzuEventArgs pre = new EpKonsultLiteBeforeBwsAzuEventArgs();
            if (EpKonsultLiteBeforeBwsAzu != null)
                EpKonsultLiteBeforeBwsAzu(this, pre);
            if (pre.Cancel)
                return;
            Setuj.pGlavniVratioSam = string.Empty;
            pKonsultBwsForme = this;
            BazneFunkcije.bfStartujFormu(Class1.pFormaNamespace, imeForme);
            pKonsultBwsForme = null;
            if (Setuj.pGlavniVratioSam.Length > 0)
                PostaviSifru(Setuj.pGlavniVratioSam);
            if (EpKonsultLiteAfterBwsAzu != null)
                EpKonsultLiteAfterBwsAzu(this, new EpKonsultLiteAfterBwsAzuEventArgs());
        }

        private void chkZaSve_CheckedChanged(object sender, EventArgs e)
        {
            tbSifra.Enabled = !chkZaSve.Checked;
            butLista.Enabled = !chkZaSve.Checked;
            butUnos.Enabled = !chkZaSve.Checked;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
