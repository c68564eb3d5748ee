/*
 * Lets the user filter records of printed documents by holder kind and holder, document type, date
 * range, print-count range and model. It runs one stored procedure through EpDataClient, shows the
 * per-document summary in a grid and builds a two-sheet Excel report. The constructor builds the
 * controls and the data clients, and OnLoad fills the combos, captions and default filter values.
 * ButtUpit_Click rebuilds the clients, validates the filters, writes the parameters and calls
 * DataClientAnalizaExecute, which stores the summary and detail rows in RowsAnaliza and
 * RowsAnaliza_Analitika. ExportExcel reads those stored rows but takes its header texts from the
 * controls at export time, so filters edited after a query change the headings without changing
 * the data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using BibliotekaKlasa.Kolekcije;
using BibliotekaKlasa.Peripherial;
using EpControls.Base;
using EpControls.Data;
using EpControls.Kontrole;
using EpControls.Util;
using EpControls.Util.EpEvents;
using EpControls.Util.EpEventHandlers;
using evveVel;
using Europos.Windows.Controls.HubieDialogs;
using RControls.UI.Stampa;

namespace Robno
{
    /// <summary>
    /// Form that hosts the filter panel, the result grid and the export buttons. Its query and
    /// export state lives in the dcAnalizaStampi client and the two DataRowCollection fields.
    /// </summary>
    public class AnalizaStampi : BaznaForma
    {
        private Panel panel2;
        private EpButtMove MoveButtons;
        private EpLabelaBase LabArtikalCaption;
        private EpLabelaBase LabSifraArtikla;
        private EpLabelaBase LabNazivArtikla;
        private EpDugme ButtIzlaz;
        private EpTextBoxBase TbDatum;
        private EpDugme ButtUpit;
        private EpDugme ButtStampa;
        private EpTextBoxBase TbDatumDo;
        private EpLabelaBase LabDatumDo;
        private EpKonsult konsNosiocZaliha;
        private EpKonsult KonsVsl;
        private EpComboStSt cboStSt42;
        private GroupBox GbNosiocZaliha;
        private GroupBox GbVsl;
        private GroupBox GbDatumOd;
        private GroupBox GbStampaOd;
        private EpTextBoxBase TbBrStampiOd;
        private EpTextBoxBase TbBrStampiDo;
        private EpLabelaBase LabDo;
        private Panel panel3;
        private EpDataGrid dgAnaliza;
        private EpDataClient dcAnalizaStampi;
        private EpDataClient dcAnalizaStampi_Analitika;
        private EpCheckBox ChkSveVrsteDokumenata;
        private evveVel.MolimSacekajte molimSacekajte1;
        private EpCheckBox chkSveOrgJedinice;
        private EpComboStSt cboStSt28;
        private GroupBox gbModel;
        private EpCombo cbModel;
        private EpDugme ButtExcelFajl;
        /// <summary>
        /// Exposes the summary data client. ButtUpit_Click replaces that client through
        /// InitializeDataClient on every query, so a caller that keeps this reference is left
        /// holding an older instance.
        /// </summary>
        public EpDataClient KarticaDataClient
        {
            get
            {
                return dcAnalizaStampi;
            }
        }

        /// <summary>
        /// Summary rows of the last successful query, taken from the table named after the
        /// procedure. It is null before any query and after a failed one; ExportExcel shows message
        /// 408 in that case.
        /// </summary>
        private DataRowCollection RowsAnaliza = null;
        /// <summary>
        /// Detail rows from the second result table (Tables[1]), one per print event. It is
        /// assigned right after RowsAnaliza in the same try block and is read only by the first
        /// sheet of the export.
        /// </summary>
        private DataRowCollection RowsAnaliza_Analitika = null;
        /// <summary>
        /// Plain get and set over xOrgJedinica; setting it does not change any control or query
        /// parameter.
        /// </summary>
        public string OrgJedinica
        {
            get
            {
                return xOrgJedinica;
            }
            set
            {
                xOrgJedinica = value;
            }
        }
        /// <summary>
        /// The setter writes to both the backing field and dgAnaliza.CaptionText. The getter
        /// returns the field, so a caption changed directly on the grid is not reflected here.
        /// </summary>
        public string GridCaptionText
        {
            get
            {
                return xGridCaptionText;
            }
            set
            {
                xGridCaptionText = value;
                dgAnaliza.CaptionText = value;
            }
        }
        private string xOrgJedinica = string.Empty;
        private string xGridCaptionText = string.Empty;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null, and the null check
        /// in Dispose is what keeps that call from failing.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Style and culture are set after InitializeComponent; if the main language id fails,
        /// culture 1033 is used. In design mode the data clients are never created.
        /// </summary>
        public AnalizaStampi()
        {
            InitializeComponent();
            if (DesignMode) return;
            // Must run after InitializeComponent, because it binds dgAnaliza and MoveButtons to
            // the new client and both controls exist only from then on.
            InitializeDataClient();
            // Together with AllPaintingInWmPaint and DoubleBuffer, this makes the form paint into
            // an off-screen buffer in WM_PAINT, which reduces flicker when the grid and panels
            // redraw.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            try
            {
                // The culture name is the main language LCID turned into text; any exception from
                // the conversion or the culture switch falls through to the catch below.
                EpControls.Util.Globalizacija.mePromeniKulturu(Setuj.pGlavniJezikLcId.ToString());
            }
            catch
            {
                EpControls.Util.Globalizacija.mePromeniKulturu("1033");
            }
            Class1.pZakljucajNas = false;
        }

        /// <summary>
        /// Standard dispose pattern: managed components are released only when disposing is true,
        /// and the base form always gets the call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 176-pixel top panel holding the filters and buttons, with the 400-pixel grid
        /// docked below it. The wait panel molimSacekajte1 is added to the form first, so it sits
        /// in front of the grid and panel when shown. ButtIzlaz is the CancelButton, so Esc closes
        /// the form. GbVsl starts hidden, and the designer texts for the dates and
        /// chkSveOrgJedinice are replaced in OnLoad.
        /// </summary>
        private void InitializeComponent()
        {
            dgAnaliza = new EpDataGrid();
            panel2 = new Panel();
            gbModel = new GroupBox();
            cbModel = new EpCombo();
            cboStSt28 = new EpComboStSt();
            chkSveOrgJedinice = new EpCheckBox();
            ChkSveVrsteDokumenata = new EpCheckBox();
            GbStampaOd = new GroupBox();
            TbBrStampiOd = new EpTextBoxBase();
            LabDo = new EpLabelaBase();
            TbBrStampiDo = new EpTextBoxBase();
            GbDatumOd = new GroupBox();
            TbDatum = new EpTextBoxBase();
            LabDatumDo = new EpLabelaBase();
            TbDatumDo = new EpTextBoxBase();
            GbVsl = new GroupBox();
            cboStSt42 = new EpComboStSt();
            KonsVsl = new EpKonsult();
            GbNosiocZaliha = new GroupBox();
            konsNosiocZaliha = new EpKonsult();
            ButtStampa = new EpDugme();
            ButtUpit = new EpDugme();
            ButtIzlaz = new EpDugme();
            LabNazivArtikla = new EpLabelaBase();
            LabSifraArtikla = new EpLabelaBase();
            LabArtikalCaption = new EpLabelaBase();
            MoveButtons = new EpButtMove();
            panel3 = new Panel();
            molimSacekajte1 = new evveVel.MolimSacekajte();
            ButtExcelFajl = new EpDugme();
            ((System.ComponentModel.ISupportInitialize)epDataSet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dsMultiLingval).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pAktivniGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgAnaliza).BeginInit();
            panel2.SuspendLayout();
            gbModel.SuspendLayout();
            GbStampaOd.SuspendLayout();
            GbDatumOd.SuspendLayout();
            GbVsl.SuspendLayout();
            GbNosiocZaliha.SuspendLayout();
            SuspendLayout();
            // 
            // dgAnaliza
            // 
            dgAnaliza.AllowSorting = false;
            dgAnaliza.BackgroundColor = Color.White;
            dgAnaliza.CaptionBackColor = Color.FromArgb(68, 110, 158);
            dgAnaliza.CaptionFont = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dgAnaliza.CaptionForeColor = Color.White;
            dgAnaliza.DaLiKoristimPage = true;
            dgAnaliza.DataMember = "";
            dgAnaliza.Dock = DockStyle.Bottom;
            dgAnaliza.EpForceTableStylesClear = false;
            dgAnaliza.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dgAnaliza.HeaderFont = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dgAnaliza.HeaderForeColor = SystemColors.ControlText;
            dgAnaliza.Location = new Point(0, 169);
            dgAnaliza.MojButtMove = null;
            dgAnaliza.MojDataClient = null;
            dgAnaliza.Name = "dgAnaliza";
            dgAnaliza.ReadOnly = true;
            dgAnaliza.RowHeadersVisible = false;
            dgAnaliza.SelectionBackColor = Color.Ivory;
            dgAnaliza.SelectionForeColor = Color.IndianRed;
            dgAnaliza.Size = new Size(784, 400);
            dgAnaliza.StaJeBiloSelektovano = 0;
            dgAnaliza.StaJeTekuciSlogId = "";
            dgAnaliza.StaJeTekuciSlogNaziv = "";
            dgAnaliza.TabIndex = 0;
            dgAnaliza.TabStop = false;
            dgAnaliza.EpDataGridTableStyleChange += new EpDataGridTableStyleEventHandler(dgAnaliza_EpDataGridTableStyleChange);
            // 
            // panel2
            // 
            panel2.Controls.Add(ButtExcelFajl);
            panel2.Controls.Add(gbModel);
            panel2.Controls.Add(cboStSt28);
            panel2.Controls.Add(chkSveOrgJedinice);
            panel2.Controls.Add(ChkSveVrsteDokumenata);
            panel2.Controls.Add(GbStampaOd);
            panel2.Controls.Add(GbDatumOd);
            panel2.Controls.Add(GbVsl);
            panel2.Controls.Add(GbNosiocZaliha);
            panel2.Controls.Add(ButtStampa);
            panel2.Controls.Add(ButtUpit);
            panel2.Controls.Add(ButtIzlaz);
            panel2.Controls.Add(LabNazivArtikla);
            panel2.Controls.Add(LabSifraArtikla);
            panel2.Controls.Add(LabArtikalCaption);
            panel2.Controls.Add(MoveButtons);
            panel2.Controls.Add(panel3);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(784, 176);
            panel2.TabIndex = 1;
            // 
            // gbModel
            // 
            gbModel.Controls.Add(cbModel);
            gbModel.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            gbModel.Location = new Point(365, 120);
            gbModel.Name = "gbModel";
            gbModel.Size = new Size(227, 48);
            gbModel.TabIndex = 23;
            gbModel.TabStop = false;
            // 
            // cbModel
            // 
            cbModel.DropDownStyle = ComboBoxStyle.DropDownList;
            cbModel.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            cbModel.Location = new Point(8, 18);
            cbModel.Name = "cbModel";
            cbModel.pImageIndex = 4;
            cbModel.Size = new Size(213, 21);
            cbModel.TabIndex = 0;
            cbModel.XEpH_ControlState = EpH_ControlState._ok;
            cbModel.XEpH_InputState = EpH_InputState._ok;
            cbModel.XEpH_LocationOfImage = EpH_LocationOfImage._right;
            cbModel.SelectedIndexChanged += new EventHandler(cbModel_SelectedIndexChanged);
            // 
            // cboStSt28
            // 
            cboStSt28.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStSt28.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            cboStSt28.IdStaticneTabele = 28;
            cboStSt28.KoristimpZakljucajNas = false;
            cboStSt28.Location = new Point(138, 32);
            cboStSt28.Name = "cboStSt28";
            cboStSt28.pImageIndex = 4;
            cboStSt28.pKojiSamRedniBrojIUParametra = 0;
            cboStSt28.pUnosObavezan = false;
            cboStSt28.pZabraniPristup = false;
            cboStSt28.Size = new Size(294, 21);
            cboStSt28.TabIndex = 22;
            cboStSt28.TabStop = false;
            cboStSt28.XEpH_ControlState = EpH_ControlState._ok;
            cboStSt28.XEpH_InputState = EpH_InputState._ok;
            cboStSt28.XEpH_LocationOfImage = EpH_LocationOfImage._right;
            // 
            // chkSveOrgJedinice
            // 
            chkSveOrgJedinice.Caption = "Svi tipovi dokumenata";
            chkSveOrgJedinice.DaLiTrue = false;
            chkSveOrgJedinice.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            chkSveOrgJedinice.Location = new Point(136, 13);
            chkSveOrgJedinice.Name = "chkSveOrgJedinice";
            chkSveOrgJedinice.pIdLexeme = 400;
            chkSveOrgJedinice.pKojiSamRedniBrojIUParametra = 0;
            chkSveOrgJedinice.Size = new Size(184, 15);
            chkSveOrgJedinice.TabIndex = 20;
            chkSveOrgJedinice.ToolTipText = null;
            chkSveOrgJedinice.EpCheckBoxCheckedChange += new EpCheckBoxEventHandler(chkSveOrgJedinice_EpCheckBoxCheckedChange);
            // 
            // ChkSveVrsteDokumenata
            // 
            ChkSveVrsteDokumenata.Caption = "Svi tipovi dokumenata";
            ChkSveVrsteDokumenata.DaLiTrue = false;
            ChkSveVrsteDokumenata.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            ChkSveVrsteDokumenata.Location = new Point(480, 13);
            ChkSveVrsteDokumenata.Name = "ChkSveVrsteDokumenata";
            ChkSveVrsteDokumenata.pIdLexeme = 2463;
            ChkSveVrsteDokumenata.pKojiSamRedniBrojIUParametra = 0;
            ChkSveVrsteDokumenata.Size = new Size(208, 15);
            ChkSveVrsteDokumenata.TabIndex = 19;
            ChkSveVrsteDokumenata.ToolTipText = null;
            ChkSveVrsteDokumenata.EpCheckBoxCheckedChange += new EpCheckBoxEventHandler(ChkSveVrsteDokumenata_EpCheckBoxCheckedChange);
            // 
            // GbStampaOd
            // 
            GbStampaOd.Controls.Add(TbBrStampiOd);
            GbStampaOd.Controls.Add(LabDo);
            GbStampaOd.Controls.Add(TbBrStampiDo);
            GbStampaOd.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            GbStampaOd.Location = new Point(616, 120);
            GbStampaOd.Name = "GbStampaOd";
            GbStampaOd.Size = new Size(170, 48);
            GbStampaOd.TabIndex = 3;
            GbStampaOd.TabStop = false;
            // 
            // TbBrStampiOd
            // 
            TbBrStampiOd.BorderStyle = BorderStyle.FixedSingle;
            TbBrStampiOd.DecimZaokruzenjeNa = 0;
            TbBrStampiOd.DelBriseCeoText = true;
            TbBrStampiOd.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            TbBrStampiOd.ForeColor = Color.Black;
            TbBrStampiOd.InputOk = false;
            TbBrStampiOd.KoristimpZakljucajNas = true;
            TbBrStampiOd.Location = new Point(5, 17);
            TbBrStampiOd.Name = "TbBrStampiOd";
            TbBrStampiOd.pKojaDelKomanda = null;
            TbBrStampiOd.pKojaInsKomanda = null;
            TbBrStampiOd.pKojaMiJeSelect = null;
            TbBrStampiOd.pKojaUpdKomanda = null;
            TbBrStampiOd.pKojiSamRedniBrojIUParametra = 0;
            TbBrStampiOd.pKoristimProveruPerioda = false;
            TbBrStampiOd.pTabelaSpSifraNext = "";
            TbBrStampiOd.pUnosObavezan = false;
            TbBrStampiOd.pZabraniPristup = false;
            TbBrStampiOd.pZakObrPer = true;
            TbBrStampiOd.SelektujemCeoText = true;
            TbBrStampiOd.Size = new Size(40, 22);
            TbBrStampiOd.TabIndex = 0;
            TbBrStampiOd.Text = "0";
            TbBrStampiOd.TextAlign = HorizontalAlignment.Right;
            TbBrStampiOd.zMask = TbMask.Integer;
            // 
            // LabDo
            // 
            LabDo.BackColor = Color.Transparent;
            LabDo.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            LabDo.ForeColor = Color.Black;
            LabDo.Location = new Point(49, 18);
            LabDo.Name = "LabDo";
            LabDo.pIdLexeme = 111;
            LabDo.Size = new Size(71, 20);
            LabDo.TabIndex = 2;
            LabDo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TbBrStampiDo
            // 
            TbBrStampiDo.BorderStyle = BorderStyle.FixedSingle;
            TbBrStampiDo.DecimZaokruzenjeNa = 0;
            TbBrStampiDo.DelBriseCeoText = true;
            TbBrStampiDo.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            TbBrStampiDo.ForeColor = Color.Black;
            TbBrStampiDo.InputOk = false;
            TbBrStampiDo.KoristimpZakljucajNas = true;
            TbBrStampiDo.Location = new Point(125, 17);
            TbBrStampiDo.Name = "TbBrStampiDo";
            TbBrStampiDo.pKojaDelKomanda = null;
            TbBrStampiDo.pKojaInsKomanda = null;
            TbBrStampiDo.pKojaMiJeSelect = null;
            TbBrStampiDo.pKojaUpdKomanda = null;
            TbBrStampiDo.pKojiSamRedniBrojIUParametra = 0;
            TbBrStampiDo.pKoristimProveruPerioda = false;
            TbBrStampiDo.pTabelaSpSifraNext = "";
            TbBrStampiDo.pUnosObavezan = false;
            TbBrStampiDo.pZabraniPristup = false;
            TbBrStampiDo.pZakObrPer = true;
            TbBrStampiDo.SelektujemCeoText = true;
            TbBrStampiDo.Size = new Size(40, 22);
            TbBrStampiDo.TabIndex = 1;
            TbBrStampiDo.Text = "0";
            TbBrStampiDo.TextAlign = HorizontalAlignment.Right;
            TbBrStampiDo.zMask = TbMask.Integer;
            // 
            // GbDatumOd
            // 
            GbDatumOd.Controls.Add(TbDatum);
            GbDatumOd.Controls.Add(LabDatumDo);
            GbDatumOd.Controls.Add(TbDatumDo);
            GbDatumOd.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            GbDatumOd.Location = new Point(128, 120);
            GbDatumOd.Name = "GbDatumOd";
            GbDatumOd.Size = new Size(231, 48);
            GbDatumOd.TabIndex = 2;
            GbDatumOd.TabStop = false;
            // 
            // TbDatum
            // 
            TbDatum.BorderStyle = BorderStyle.FixedSingle;
            TbDatum.DecimZaokruzenjeNa = 0;
            TbDatum.DelBriseCeoText = true;
            TbDatum.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            TbDatum.ForeColor = Color.Black;
            TbDatum.InputOk = false;
            TbDatum.KoristimpZakljucajNas = true;
            TbDatum.Location = new Point(7, 18);
            TbDatum.Name = "TbDatum";
            TbDatum.pKojaDelKomanda = null;
            TbDatum.pKojaInsKomanda = null;
            TbDatum.pKojaMiJeSelect = null;
            TbDatum.pKojaUpdKomanda = null;
            TbDatum.pKojiSamRedniBrojIUParametra = 0;
            TbDatum.pKoristimProveruPerioda = false;
            TbDatum.pTabelaSpSifraNext = "";
            TbDatum.pUnosObavezan = false;
            TbDatum.pZabraniPristup = false;
            TbDatum.pZakObrPer = true;
            TbDatum.SelektujemCeoText = true;
            TbDatum.Size = new Size(78, 21);
            TbDatum.TabIndex = 0;
            TbDatum.Text = "25.03.2015";
            TbDatum.TextAlign = HorizontalAlignment.Center;
            TbDatum.zMask = TbMask.Datum;
            // 
            // LabDatumDo
            // 
            LabDatumDo.BackColor = Color.Transparent;
            LabDatumDo.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            LabDatumDo.ForeColor = Color.Black;
            LabDatumDo.Location = new Point(86, 18);
            LabDatumDo.Name = "LabDatumDo";
            LabDatumDo.pIdLexeme = 111;
            LabDatumDo.Size = new Size(60, 20);
            LabDatumDo.TabIndex = 2;
            LabDatumDo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TbDatumDo
            // 
            TbDatumDo.BorderStyle = BorderStyle.FixedSingle;
            TbDatumDo.DecimZaokruzenjeNa = 0;
            TbDatumDo.DelBriseCeoText = true;
            TbDatumDo.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            TbDatumDo.ForeColor = Color.Black;
            TbDatumDo.InputOk = false;
            TbDatumDo.KoristimpZakljucajNas = true;
            TbDatumDo.Location = new Point(147, 18);
            TbDatumDo.Name = "TbDatumDo";
            TbDatumDo.pKojaDelKomanda = null;
            TbDatumDo.pKojaInsKomanda = null;
            TbDatumDo.pKojaMiJeSelect = null;
            TbDatumDo.pKojaUpdKomanda = null;
            TbDatumDo.pKojiSamRedniBrojIUParametra = 0;
            TbDatumDo.pKoristimProveruPerioda = false;
            TbDatumDo.pTabelaSpSifraNext = "";
            TbDatumDo.pUnosObavezan = false;
            TbDatumDo.pZabraniPristup = false;
            TbDatumDo.pZakObrPer = true;
            TbDatumDo.SelektujemCeoText = true;
            TbDatumDo.Size = new Size(78, 21);
            TbDatumDo.TabIndex = 1;
            TbDatumDo.Text = "25.03.2015";
            TbDatumDo.TextAlign = HorizontalAlignment.Center;
            TbDatumDo.zMask = TbMask.Datum;
            // 
            // GbVsl
            // 
            GbVsl.Controls.Add(cboStSt42);
            GbVsl.Controls.Add(KonsVsl);
            GbVsl.Location = new Point(472, 16);
            GbVsl.Name = "GbVsl";
            GbVsl.Size = new Size(314, 95);
            GbVsl.TabIndex = 1;
            GbVsl.TabStop = false;
            GbVsl.Visible = false;
            // 
            // cboStSt42
            // 
            cboStSt42.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStSt42.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            cboStSt42.IdStaticneTabele = 42;
            cboStSt42.KoristimpZakljucajNas = false;
            cboStSt42.Location = new Point(8, 16);
            cboStSt42.Name = "cboStSt42";
            cboStSt42.pImageIndex = 4;
            cboStSt42.pKojiSamRedniBrojIUParametra = 0;
            cboStSt42.pUnosObavezan = false;
            cboStSt42.pZabraniPristup = false;
            cboStSt42.Size = new Size(296, 21);
            cboStSt42.TabIndex = 1;
            cboStSt42.TabStop = false;
            cboStSt42.XEpH_ControlState = EpH_ControlState._ok;
            cboStSt42.XEpH_InputState = EpH_InputState._ok;
            cboStSt42.XEpH_LocationOfImage = EpH_LocationOfImage._right;
            cboStSt42.SelectedIndexChanged += new EventHandler(cboStSt42_SelectedIndexChanged);
            // 
            // KonsVsl
            // 
            KonsVsl.Caption = null;
            KonsVsl.DaLiJeSifraString = true;
            KonsVsl.DelBriseCeoText = false;
            KonsVsl.FkStSt = 0;
            KonsVsl.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            KonsVsl.FontLabeleSifra = new Font("Tahoma", 9F);
            KonsVsl.GroupBoxVisible = false;
            KonsVsl.ImeFormeAzu = "AzuVrstaDokument";
            KonsVsl.ImeFormeBws = "BwsVrstaDokument";
            KonsVsl.InputOk = false;
            KonsVsl.KoristimpZakljucajNas = true;
            KonsVsl.Location = new Point(2, 24);
            KonsVsl.MojDefColorButtonLista = SystemColors.Control;
            KonsVsl.MojDefColorButtonUnos = SystemColors.Control;
            KonsVsl.MojDefForeColorButtonLista = Color.Black;
            KonsVsl.MojDefForeColorButtonUnos = Color.Black;
            KonsVsl.Name = "KonsVsl";
            KonsVsl.pIdLexeme = 0;
            KonsVsl.pIdLexemeLabelSifra = 0;
            KonsVsl.pKakoMiSeZoveSP = null;
            KonsVsl.pKojiSamRedniBrojIUParametra = 0;
            KonsVsl.pLabelSifraText = "";
            KonsVsl.pMenjajJezik = false;
            KonsVsl.pMozeNula = true;
            KonsVsl.PrikaziJedanRedRO = false;
            KonsVsl.pTabelaSpSifraNext = "";
            KonsVsl.pUnosObavezan = false;
            KonsVsl.SelektujemCeoText = false;
            KonsVsl.Size = new Size(306, 69);
            KonsVsl.TabelaZaKonsult = "s_VrstaDokument";
            KonsVsl.TabIndex = 0;
            KonsVsl.ToolTipText = null;
            KonsVsl.zMask = TbMask.None;
            // 
            // GbNosiocZaliha
            // 
            GbNosiocZaliha.Controls.Add(konsNosiocZaliha);
            GbNosiocZaliha.Location = new Point(128, 16);
            GbNosiocZaliha.Name = "GbNosiocZaliha";
            GbNosiocZaliha.Size = new Size(314, 95);
            GbNosiocZaliha.TabIndex = 0;
            GbNosiocZaliha.TabStop = false;
            // 
            // konsNosiocZaliha
            // 
            konsNosiocZaliha.Caption = null;
            konsNosiocZaliha.DaLiJeSifraString = false;
            konsNosiocZaliha.DelBriseCeoText = false;
            konsNosiocZaliha.FkStSt = 0;
            konsNosiocZaliha.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            konsNosiocZaliha.FontLabeleSifra = new Font("Tahoma", 9F);
            konsNosiocZaliha.GroupBoxVisible = false;
            konsNosiocZaliha.ImeFormeAzu = "";
            konsNosiocZaliha.ImeFormeBws = "";
            konsNosiocZaliha.InputOk = false;
            konsNosiocZaliha.KoristimpZakljucajNas = true;
            konsNosiocZaliha.Location = new Point(2, 24);
            konsNosiocZaliha.MojDefColorButtonLista = SystemColors.Control;
            konsNosiocZaliha.MojDefColorButtonUnos = SystemColors.Control;
            konsNosiocZaliha.MojDefForeColorButtonLista = Color.Black;
            konsNosiocZaliha.MojDefForeColorButtonUnos = Color.Black;
            konsNosiocZaliha.Name = "konsNosiocZaliha";
            konsNosiocZaliha.pIdLexeme = 0;
            konsNosiocZaliha.pIdLexemeLabelSifra = 0;
            konsNosiocZaliha.pKakoMiSeZoveSP = null;
            konsNosiocZaliha.pKojiSamRedniBrojIUParametra = 0;
            konsNosiocZaliha.pLabelSifraText = "";
            konsNosiocZaliha.pMenjajJezik = false;
            konsNosiocZaliha.pMozeNula = true;
            konsNosiocZaliha.PrikaziJedanRedRO = false;
            konsNosiocZaliha.pTabelaSpSifraNext = "";
            konsNosiocZaliha.pUnosObavezan = false;
            konsNosiocZaliha.SelektujemCeoText = false;
            konsNosiocZaliha.Size = new Size(306, 69);
            konsNosiocZaliha.TabelaZaKonsult = "";
            konsNosiocZaliha.TabIndex = 0;
            konsNosiocZaliha.ToolTipText = null;
            konsNosiocZaliha.zMask = TbMask.None;
            // 
            // ButtStampa
            // 
            ButtStampa.BackColor = Color.Gray;
            ButtStampa.DefColor = true;
            ButtStampa.FlatStyle = FlatStyle.Flat;
            ButtStampa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            ButtStampa.ForeColor = Color.White;
            ButtStampa.Location = new Point(6, 70);
            ButtStampa.mojDefColor = Color.Gray;
            ButtStampa.mojDefForeColor = Color.White;
            ButtStampa.Name = "ButtStampa";
            ButtStampa.pBojaOkvira = Color.Gray;
            ButtStampa.pIdLexeme = 2187;
            ButtStampa.pKojiRpt = null;
            ButtStampa.pKoristimFlatStyle = false;
            ButtStampa.Size = new Size(100, 24);
            ButtStampa.TabIndex = 5;
            ButtStampa.TabStop = false;
            ButtStampa.Text = "Excel report";
            ButtStampa.UseVisualStyleBackColor = false;
            ButtStampa.XButtonImage = null;
            ButtStampa.XEpH_ControlState = EpH_ControlState._ok;
            ButtStampa.XEpH_InputState = EpH_InputState._ok;
            ButtStampa.XEpH_LocationOfImage = EpH_LocationOfImage._right;
            ButtStampa.XLockedImage = null;
            ButtStampa.Click += new EventHandler(ButtStampa_Click);
            // 
            // ButtUpit
            // 
            ButtUpit.BackColor = Color.Gray;
            ButtUpit.DefColor = true;
            ButtUpit.FlatStyle = FlatStyle.Flat;
            ButtUpit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            ButtUpit.ForeColor = Color.White;
            ButtUpit.Location = new Point(6, 33);
            ButtUpit.mojDefColor = Color.Gray;
            ButtUpit.mojDefForeColor = Color.White;
            ButtUpit.Name = "ButtUpit";
            ButtUpit.pBojaOkvira = Color.Gray;
            ButtUpit.pIdLexeme = 899;
            ButtUpit.pKojiRpt = null;
            ButtUpit.pKoristimFlatStyle = false;
            ButtUpit.Size = new Size(100, 24);
            ButtUpit.TabIndex = 4;
            ButtUpit.Text = "Upit";
            ButtUpit.UseVisualStyleBackColor = false;
            ButtUpit.XButtonImage = null;
            ButtUpit.XEpH_ControlState = EpH_ControlState._ok;
            ButtUpit.XEpH_InputState = EpH_InputState._ok;
            ButtUpit.XEpH_LocationOfImage = EpH_LocationOfImage._right;
            ButtUpit.XLockedImage = null;
            ButtUpit.Click += new EventHandler(ButtUpit_Click);
            // 
            // ButtIzlaz
            // 
            ButtIzlaz.BackColor = Color.Gray;
            ButtIzlaz.DefColor = true;
            ButtIzlaz.DialogResult = DialogResult.Cancel;
            ButtIzlaz.FlatStyle = FlatStyle.Flat;
            ButtIzlaz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            ButtIzlaz.ForeColor = Color.White;
            ButtIzlaz.Location = new Point(6, 143);
            ButtIzlaz.mojDefColor = Color.Gray;
            ButtIzlaz.mojDefForeColor = Color.White;
            ButtIzlaz.Name = "ButtIzlaz";
            ButtIzlaz.pBojaOkvira = Color.Gray;
            ButtIzlaz.pIdLexeme = 10;
            ButtIzlaz.pKojiRpt = null;
            ButtIzlaz.pKoristimFlatStyle = false;
            ButtIzlaz.Size = new Size(100, 24);
            ButtIzlaz.TabIndex = 7;
            ButtIzlaz.TabStop = false;
            ButtIzlaz.Text = "Izlaz";
            ButtIzlaz.UseVisualStyleBackColor = false;
            ButtIzlaz.XButtonImage = null;
            ButtIzlaz.XEpH_ControlState = EpH_ControlState._ok;
            ButtIzlaz.XEpH_InputState = EpH_InputState._ok;
            ButtIzlaz.XEpH_LocationOfImage = EpH_LocationOfImage._right;
            ButtIzlaz.XLockedImage = null;
            ButtIzlaz.Click += new EventHandler(ButtIzlaz_Click);
            // 
            // LabNazivArtikla
            // 
            LabNazivArtikla.BackColor = Color.Transparent;
            LabNazivArtikla.BorderStyle = BorderStyle.Fixed3D;
            LabNazivArtikla.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            LabNazivArtikla.ForeColor = Color.IndianRed;
            LabNazivArtikla.Location = new Point(1032, 6);
            LabNazivArtikla.Name = "LabNazivArtikla";
            LabNazivArtikla.pIdLexeme = 0;
            LabNazivArtikla.Size = new Size(401, 20);
            LabNazivArtikla.TabIndex = 5;
            LabNazivArtikla.Text = "Naziv";
            LabNazivArtikla.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LabSifraArtikla
            // 
            LabSifraArtikla.BackColor = Color.Transparent;
            LabSifraArtikla.BorderStyle = BorderStyle.Fixed3D;
            LabSifraArtikla.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            LabSifraArtikla.ForeColor = Color.IndianRed;
            LabSifraArtikla.Location = new Point(936, 6);
            LabSifraArtikla.Name = "LabSifraArtikla";
            LabSifraArtikla.pIdLexeme = 0;
            LabSifraArtikla.Size = new Size(96, 20);
            LabSifraArtikla.TabIndex = 4;
            LabSifraArtikla.Text = "Sifra";
            LabSifraArtikla.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LabArtikalCaption
            // 
            LabArtikalCaption.BackColor = Color.Transparent;
            LabArtikalCaption.BorderStyle = BorderStyle.Fixed3D;
            LabArtikalCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            LabArtikalCaption.ForeColor = Color.Black;
            LabArtikalCaption.Location = new Point(856, 6);
            LabArtikalCaption.Name = "LabArtikalCaption";
            LabArtikalCaption.pIdLexeme = 0;
            LabArtikalCaption.Size = new Size(72, 20);
            LabArtikalCaption.TabIndex = 3;
            LabArtikalCaption.Text = "Artikal";
            LabArtikalCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // MoveButtons
            // 
            MoveButtons.BackColor = Color.Gray;
            MoveButtons.Cursor = Cursors.Hand;
            MoveButtons.DataGridViewWindows = null;
            MoveButtons.DataGridWindows = null;
            MoveButtons.DefColor = true;
            MoveButtons.EpButtMoveSize = new Size(25, 25);
            MoveButtons.KolikoPomeram = 0;
            MoveButtons.Location = new Point(4, 7);
            MoveButtons.MojDataClient = null;
            MoveButtons.mojDefColor = Color.Gray;
            MoveButtons.mojDefForeColor = Color.White;
            MoveButtons.Name = "MoveButtons";
            MoveButtons.Size = new Size(104, 26);
            MoveButtons.TabIndex = 7;
            MoveButtons.TabStop = false;
            // 
            // panel3
            // 
            panel3.BackColor = Color.Gray;
            panel3.Dock = DockStyle.Left;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(112, 176);
            panel3.TabIndex = 18;
            // 
            // molimSacekajte1
            // 
            molimSacekajte1.BackColor = SystemColors.ControlLight;
            molimSacekajte1.ForeColor = Color.IndianRed;
            molimSacekajte1.Location = new Point(208, 204);
            molimSacekajte1.Name = "molimSacekajte1";
            molimSacekajte1.Size = new Size(377, 164);
            molimSacekajte1.TabIndex = 21;
            molimSacekajte1.TextID = "11";
            molimSacekajte1.Visible = false;
            // 
            // ButtExcelFajl
            // 
            ButtExcelFajl.BackColor = Color.Gray;
            ButtExcelFajl.DefColor = true;
            ButtExcelFajl.FlatStyle = FlatStyle.Flat;
            ButtExcelFajl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            ButtExcelFajl.ForeColor = Color.White;
            ButtExcelFajl.Location = new Point(6, 106);
            ButtExcelFajl.mojDefColor = Color.Gray;
            ButtExcelFajl.mojDefForeColor = Color.White;
            ButtExcelFajl.Name = "ButtExcelFajl";
            ButtExcelFajl.pBojaOkvira = Color.Gray;
            ButtExcelFajl.pIdLexeme = 2187;
            ButtExcelFajl.pKojiRpt = null;
            ButtExcelFajl.pKoristimFlatStyle = false;
            ButtExcelFajl.Size = new Size(100, 24);
            ButtExcelFajl.TabIndex = 6;
            ButtExcelFajl.TabStop = false;
            ButtExcelFajl.Text = "Excel fajl";
            ButtExcelFajl.UseVisualStyleBackColor = false;
            ButtExcelFajl.XButtonImage = null;
            ButtExcelFajl.XEpH_ControlState = EpH_ControlState._ok;
            ButtExcelFajl.XEpH_InputState = EpH_InputState._ok;
            ButtExcelFajl.XEpH_LocationOfImage = EpH_LocationOfImage._right;
            ButtExcelFajl.XLockedImage = null;
            ButtExcelFajl.Click += new EventHandler(ButtExcelFajl_Click);
            // 
            // AnalizaStampi
            // 
            CancelButton = ButtIzlaz;
            ClientSize = new Size(784, 569);
            Controls.Add(molimSacekajte1);
            Controls.Add(dgAnaliza);
            Controls.Add(panel2);
            MaximumSize = new Size(800, 607);
            Name = "AnalizaStampi";
            pIdLexeme = 2455;
            EpHelp.SetShowHelp(this, false);
            StartPosition = FormStartPosition.CenterParent;
            Text = "analizastampi";
            ((System.ComponentModel.ISupportInitialize)epDataSet).EndInit();
            ((System.ComponentModel.ISupportInitialize)dsMultiLingval).EndInit();
            ((System.ComponentModel.ISupportInitialize)pAktivniGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgAnaliza).EndInit();
            panel2.ResumeLayout(false);
            gbModel.ResumeLayout(false);
            GbStampaOd.ResumeLayout(false);
            GbStampaOd.PerformLayout();
            GbDatumOd.ResumeLayout(false);
            GbDatumOd.PerformLayout();
            GbVsl.ResumeLayout(false);
            GbNosiocZaliha.ResumeLayout(false);
            ResumeLayout(false);

        }
        /// <summary>
        /// Order matters: both kind combos must be selected before their SelektovanaStavkaPodaci
        /// feeds the group captions, the holder lookup table and form names. Any failure here stops
        /// the remaining setup without a message.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // All setup is skipped in design mode, but base.OnLoad still runs so the Load event
            // fires either way.
            if (!DesignMode)
            {
                try
                {
                    try
                    {
                        // Index 0 picks the first holder kind from static table 28; its item data
                        // is read below for captions and for the holder picker's table and form
                        // names.
                        cboStSt28.SelectedIndex = 0;
                    }
                    catch
                    {

                    }
                    try
                    {
                        // Index 1 is the starting document kind; choosing it fires
                        // cboStSt42_SelectedIndexChanged, which clears the document picker.
                        cboStSt42.SelectedIndex = 1;
                    }
                    catch
                    {

                    }
                    // Button and label texts come from lexeme ids through bfMojCaption, so the
                    // designer texts only show until this point.
                    ButtUpit.Text = BazneFunkcije.bfMojCaption("899");
                    ButtStampa.Text = BazneFunkcije.bfMojCaption("2187");
                    ButtIzlaz.Text = BazneFunkcije.bfMojCaption("10");
                    LabNazivArtikla.Text = BazneFunkcije.bfMojCaption("26");
                    LabSifraArtikla.Text = BazneFunkcije.bfMojCaption("25");
                    LabArtikalCaption.Text = BazneFunkcije.bfMojCaption("238");
                    // Both group captions take the static table name of the item selected just
                    // above, which is why the two SelectedIndex assignments come first.
                    GbNosiocZaliha.Text = cboStSt28.SelektovanaStavkaPodaci.Naziv_Staticne_tabele.ToString().Trim();
                    GbVsl.Text = cboStSt42.SelektovanaStavkaPodaci.Naziv_Staticne_tabele.ToString().Trim();
                    GbDatumOd.Text = BazneFunkcije.bfMojCaption("30");
                    GbStampaOd.Text = BazneFunkcije.bfMojCaption("1288");
                    // The holder picker has no lookup table in the designer; it only becomes
                    // usable once these three parameters of the selected kind are assigned.
                    konsNosiocZaliha.TabelaZaKonsult = cboStSt28.SelektovanaStavkaPodaci.Parametar_Stavke;
                    konsNosiocZaliha.ImeFormeAzu = cboStSt28.SelektovanaStavkaPodaci.Parametar_Stavke1;
                    konsNosiocZaliha.ImeFormeBws = cboStSt28.SelektovanaStavkaPodaci.Parametar_Stavke2;
                    // Checking all document types fires the check handler, which hides the type
                    // group and moves cboStSt42 to its last item.
                    ChkSveVrsteDokumenata.DaLiTrue = true;
                    // Defaults for the print-count range. The group holding them stays hidden
                    // unless model index 2 is chosen, yet ButtUpit_Click still compares and sends
                    // these values.
                    TbBrStampiOd.SetValue = 1;
                    TbBrStampiDo.SetValue = 5;
                    // The date range starts on 1 January of the business year and ends today, so
                    // both dates pass the year checks in ButtUpit_Click only while today falls in
                    // that year.
                    TbDatum.SetValue = new DateTime(BazneKlase.Setuj.pPoslovnaGodina.meConvert(BibliotekaKlasa.Peripherial.enKonverzujem.enInt32), 1, 1);
                    // The end date is the current moment, taken from DateTime.Now, and
                    // ButtUpit_Click passes whatever TbDatumDo.Value holds straight to @datumDo.
                    TbDatumDo.SetValue = DateTime.Now;
                    this.Text = BazneFunkcije.bfMojCaption("2455");
                    // Replaces the designer caption with the holder kind's name;
                    // chkSveOrgJedinice_EpCheckBoxCheckedChange restores the same text when the
                    // box is unchecked.
                    chkSveOrgJedinice.Caption = cboStSt28.SelektovanaStavkaPodaci.Naziv_Staticne_tabele.ToString().Trim();
                    // The four model entries are added in a fixed order, and their positions 0 to
                    // 3 are what ButtUpit_Click sends as @Model and what ExportExcel switches on.
                    cbModel.Items.Add(BazneFunkcije.bfMojCaption("2493"));
                    cbModel.Items.Add(BazneFunkcije.bfMojCaption("2494"));
                    cbModel.Items.Add(BazneFunkcije.bfMojCaption("2495"));
                    cbModel.Items.Add(BazneFunkcije.bfMojCaption("2496"));
                    // Index 0 hides the print-count group through cbModel_SelectedIndexChanged;
                    // only index 2 shows it.
                    cbModel.SelectedIndex = 0;
                    gbModel.Text = BazneFunkcije.bfMojCaption("16");
                }
                catch
                {

                }
            }
            // The base call raises the Load event after the controls are filled, so Load
            // subscribers see the final defaults.
            base.OnLoad(e);
        }
        /// <summary>
        /// Both data clients take the same parameter list: the summary client feeds the grid, the
        /// detail client is built alongside it. Defaults: kind 0, holder 0, document "0", full date
        /// range, prints 1 to 100000, and Model left unset until a query assigns it.
        /// </summary>
        private void InitializeDataClient()
        {
            // ButtUpit_Click also calls this method, so everything here runs again on each query
            // and resets every parameter to the defaults below.
            if (!DesignMode)
            {
                try
                {
                    // Creates a fresh client on every call and overwrites the field; the grid and
                    // move buttons are then rebound to the new instance.
                    dcAnalizaStampi = new EpDataClient(Setuj.pConnectionString);
                    // Text holds the stored procedure name, and DataClientAnalizaExecute uses the
                    // same string to find the summary table in the result set.
                    dcAnalizaStampi.Text = "sp_RptOdstampanaDokumenta";
                    dcAnalizaStampi.DataGrid = dgAnaliza;
                    dgAnaliza.MojDataClient = dcAnalizaStampi;
                    // Turns paging off, overriding the designer value true, so the grid shows the
                    // whole result.
                    dgAnaliza.DaLiKoristimPage = false;
                    // The column pk_id is the one the grid uses as the id of the current row.
                    dgAnaliza.StaJeTekuciSlogId = "pk_id";
                    dgAnaliza.MojButtMove = MoveButtons;
                    MoveButtons.MojDataClient = dcAnalizaStampi;
                    // The company value is given as text for an Int parameter, so it has to be
                    // numeric text for the conversion to succeed when the command runs.
                    dcAnalizaStampi.Parameters.Add("@sifra_preduzeca", SqlDbType.Int).Value = Setuj.pAktivnoPreduzece.ToString();
                    dcAnalizaStampi.Parameters.Add("@jezik_id", SqlDbType.Int).Value = Setuj.pGlavniJezik;
                    dcAnalizaStampi.Parameters.Add("@fk_PoslovnaGodina", SqlDbType.Int).Value = Setuj.pFkPoslovnaGodina;
                    dcAnalizaStampi.Parameters.Add("@fk_st_28", SqlDbType.Int).Value = 0;
                    dcAnalizaStampi.Parameters.Add("@fk_id_fk_st_28", SqlDbType.Int).Value = 0;
                    dcAnalizaStampi.Parameters.Add("@sifraAlfaDokument", SqlDbType.NVarChar).Value = "0";
                    // ButtUpit_Click always overwrites both dates in its success branch before
                    // running the query.
                    dcAnalizaStampi.Parameters.Add("@datumOd", SqlDbType.DateTime).Value = DateTime.MinValue;
                    dcAnalizaStampi.Parameters.Add("@datumDo", SqlDbType.DateTime).Value = DateTime.MaxValue;
                    dcAnalizaStampi.Parameters.Add("@brojStampanjaOd", SqlDbType.Int).Value = 1;
                    dcAnalizaStampi.Parameters.Add("@brojStampanjaDo", SqlDbType.Int).Value = 100000;
                    // Added without a value; ButtUpit_Click assigns the selected model index
                    // before executing.
                    dcAnalizaStampi.Parameters.Add("@Model", SqlDbType.Int);

                    // Detail client with the same procedure name plus the _Analitika suffix and
                    // the same parameter list. ButtUpit_Click writes its values only to
                    // dcAnalizaStampi.
                    dcAnalizaStampi_Analitika = new EpDataClient(Setuj.pConnectionString);
                    dcAnalizaStampi_Analitika.Text = "sp_RptOdstampanaDokumenta_Analitika";
                    dcAnalizaStampi_Analitika.Parameters.Add("@sifra_preduzeca", SqlDbType.Int).Value = Setuj.pAktivnoPreduzece.ToString();
                    dcAnalizaStampi_Analitika.Parameters.Add("@jezik_id", SqlDbType.Int).Value = Setuj.pGlavniJezik;
                    dcAnalizaStampi_Analitika.Parameters.Add("@fk_PoslovnaGodina", SqlDbType.Int).Value = Setuj.pFkPoslovnaGodina;
                    dcAnalizaStampi_Analitika.Parameters.Add("@fk_st_28", SqlDbType.Int).Value = 0;
                    dcAnalizaStampi_Analitika.Parameters.Add("@fk_id_fk_st_28", SqlDbType.Int).Value = 0;
                    dcAnalizaStampi_Analitika.Parameters.Add("@sifraAlfaDokument", SqlDbType.NVarChar).Value = "0";
                    dcAnalizaStampi_Analitika.Parameters.Add("@datumOd", SqlDbType.DateTime).Value = DateTime.MinValue;
                    dcAnalizaStampi_Analitika.Parameters.Add("@datumDo", SqlDbType.DateTime).Value = DateTime.MaxValue;
                    dcAnalizaStampi_Analitika.Parameters.Add("@brojStampanjaOd", SqlDbType.Int).Value = 1;
                    dcAnalizaStampi_Analitika.Parameters.Add("@brojStampanjaDo", SqlDbType.Int).Value = 100000;
                    dcAnalizaStampi_Analitika.Parameters.Add("@Model", SqlDbType.Int);

                    // Empties any previous summary table bound to the grid so stale rows do not
                    // stay visible. A missing or non-DataSet source is ignored.
                    DataTable _tabela = null;
                    try
                    {
                        // If DataSource is not a DataSet, the as-cast gives null and the indexer
                        // throws; the empty catch just below absorbs that.
                        _tabela = (dgAnaliza.DataSource as DataSet).Tables["sp_RptOdstampanaDokumenta"];
                        if (_tabela != null)
                        {
                            // Clear runs only when the table has rows, so an empty or missing
                            // table is left untouched.
                            if (_tabela.Rows.Count > 0)
                            {
                                _tabela.Clear();
                            }
                        }
                    }
                    catch
                    {

                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Runs the main query and keeps two result tables: the named summary table and Tables[1],
        /// the print-level detail used only by the Excel export. Both row collections are cleared
        /// first, so a failed or empty query leaves nothing to export. Returns true only when the
        /// summary table has rows and both tables could be read.
        /// </summary>
        public bool DataClientAnalizaExecute()
        {
            bool _ret = false;
            if (!DesignMode)
            {
                // Both collections are reset before the call, so an exception thrown by
                // ExecuteQuery leaves them null and ExportExcel has nothing to read.
                RowsAnaliza = null;
                RowsAnaliza_Analitika = null;
                try
                {
                    // The EpDataSet wrapper carries an IsError flag and the raw DataSet in Object;
                    // both are checked before any table is read.
                    EpDataSet _returnDataSet = dcAnalizaStampi.ExecuteQuery();
                    // On a data client error, or when the query throws, the method returns false
                    // silently; only an empty result shows message 2.
                    if (!_returnDataSet.IsError && (DataSet)_returnDataSet.Object != null)
                    {
                        // The lookup is by name, so it depends on the table name matching
                        // dcAnalizaStampi.Text. A missing table makes Rows throw, and the outer
                        // empty catch then returns false.
                        if (((DataSet)_returnDataSet.Object).Tables["sp_RptOdstampanaDokumenta"].Rows.Count > 0)
                        {
                            try
                            {
                                RowsAnaliza = ((DataSet)_returnDataSet.Object).Tables["sp_RptOdstampanaDokumenta"].Rows;
                                // The detail rows are read by position from the second table of
                                // the same DataSet, not by name.
                                RowsAnaliza_Analitika = ((DataSet)_returnDataSet.Object).Tables[1].Rows;
                                _ret = true;
                                // Moves the grid to the first row so the move buttons and
                                // selection start at the top of the new result.
                                dgAnaliza.CurrentRowIndex = 0;
                                dgAnaliza.Select(dgAnaliza.CurrentRowIndex);
                            }
                            catch (Exception ex)
                            {
                                // Errors while taking the rows or moving the grid are shown to the
                                // user, unlike errors in the query itself.
                                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
                            }
                        }
                        else
                        {
                            // A successful query with an empty summary table shows message 2 and
                            // leaves both collections null.
                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("2"));
                        }
                    }
                }
                catch
                {

                }
            }
            // ButtUpit_Click ignores this value; only the messages above tell the user what
            // happened.
            return _ret;
        }
        /// <summary>
        /// Columns 0 and 1 come from the grid's generated style and are remapped; holder name, date
        /// and print count are appended after them in that order, so the grid order differs from
        /// the Excel column order.
        /// </summary>
        private void dgAnaliza_EpDataGridTableStyleChange(object sender, EpDataGridTableStyleEventArgs e)
        {
            if (!DesignMode)
            {
                // Assumes the generated style has at least two columns; with fewer, the index
                // throws, and this handler has no catch.
                e.EpTst.GridColumnStyles[0].MappingName = "sifraAlfaDokument";
                e.EpTst.GridColumnStyles[0].HeaderText = BazneFunkcije.bfMojCaption("33");
                e.EpTst.GridColumnStyles[0].Alignment = HorizontalAlignment.Left;
                e.EpTst.GridColumnStyles[1].HeaderText = BazneFunkcije.bfMojCaption("326");
                e.EpTst.GridColumnStyles[1].MappingName = "brojDokumenta";
                e.EpTst.GridColumnStyles[1].Alignment = HorizontalAlignment.Left;

                // Date column, centred and 75 pixels wide, mapped to datumDokumenta.
                DataGridTextBoxColumn z = new DataGridTextBoxColumn();
                z.NullText = "";
                z.FormatInfo = null;
                z.HeaderText = BazneFunkcije.bfMojCaption("378");
                z.MappingName = "datumDokumenta";
                z.ReadOnly = true;
                z.Alignment = HorizontalAlignment.Center;
                z.Width = 75;
                z.TextBox.TabStop = false;

                // Holder name column, 377 pixels wide, mapped to NazivNosilacZaliha, the same
                // field the summary sheet writes in column 5.
                DataGridTextBoxColumn y = new DataGridTextBoxColumn();
                y.NullText = "";
                y.FormatInfo = null;
                y.HeaderText = BazneFunkcije.bfMojCaption("2497");
                y.MappingName = "NazivNosilacZaliha";
                y.ReadOnly = true;
                y.Alignment = HorizontalAlignment.Left;
                y.Width = 377;
                y.TextBox.TabStop = false;


                // Print count column, 95 pixels wide, mapped to BrojStampanja.
                DataGridTextBoxColumn t = new DataGridTextBoxColumn();
                t.NullText = "";
                t.FormatInfo = null;
                t.HeaderText = BazneFunkcije.bfMojCaption("1288");
                t.MappingName = "BrojStampanja";
                t.ReadOnly = true;
                t.Alignment = HorizontalAlignment.Left;
                t.Width = 95;
               
                // Widths add up to 99 + 65 + 377 + 75 + 95 = 711 pixels, which fits within the
                // grid's 784-pixel width.
                e.EpTst.GridColumnStyles[0].Width = 99;
                e.EpTst.GridColumnStyles[1].Width = 65;
                // The columns are appended in the order holder, date, print count, which gives the
                // grid order code, number, holder, date, count.
                e.EpTst.GridColumnStyles.Add(y);
                e.EpTst.GridColumnStyles.Add(z);
                e.EpTst.GridColumnStyles.Add(t);

            }
        }
        /// <summary>
        /// Esc reaches this handler too, because ButtIzlaz is the form's CancelButton.
        /// </summary>
        private void ButtIzlaz_Click(object sender, EventArgs e)
        {
            if (DesignMode) return;
            this.Close();
        }

        /// <summary>
        /// Validates the filters in a fixed order and shows the first failing rule: a holder is
        /// required unless all holders are checked, a document type is required unless all types
        /// are checked, both dates must be in the business year, from must not be after to, and the
        /// minimum print count must not exceed the maximum.
        /// </summary>
        private void ButtUpit_Click(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            try
            {
                // InitializeDataClient builds new data clients on every query, so every parameter
                // set below must be written again each time; any that is skipped falls back to the
                // default set there.
                InitializeDataClient();
                // Invalidate(true) repaints the form and all of its child controls after the
                // clients are rebuilt.
                this.Invalidate(true);
                // The casts assume Value holds a DateTime and an int. A null unboxes with a
                // NullReferenceException and another type gives InvalidCastException; the catch
                // below shows either one.
                DateTime _Datum = (DateTime)TbDatum.Value;
                DateTime _DatumDo = (DateTime)TbDatumDo.Value;
                int _brojStampanjaOd = (int)TbBrStampiOd.Value;
                int _brojStampanjaDo = (int)TbBrStampiDo.Value;
                // A holder code of 0 means none is picked. This check returns at once, while the
                // remaining checks form one else-if chain.
                if (konsNosiocZaliha.OpstiPodaci.Sifra == 0 && !chkSveOrgJedinice.DaLiTrue)
                {
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("463"));
                    // Focus moves to the control that failed validation, and each branch that
                    // follows does the same for its own control.
                    this.ActiveControl = konsNosiocZaliha;
                    this.ActiveControl.Select();
                    return;
                }
                if (KonsVsl.OpstiPodaci.SifraAlfa == string.Empty && !ChkSveVrsteDokumenata.DaLiTrue)
                {
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("462"));
                    this.ActiveControl = KonsVsl;
                    this.ActiveControl.Select();
                }
                else if (_Datum.Year.ToString().Trim() != Setuj.pPoslovnaGodina.Trim())
                {
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("458"));
                    this.ActiveControl = TbDatum;
                    this.ActiveControl.Select();
                }
                else if (_DatumDo.Year.ToString().Trim() != Setuj.pPoslovnaGodina.Trim())
                {
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("458"));
                    this.ActiveControl = TbDatumDo;
                    this.ActiveControl.Select();
                }
                else if (_Datum > _DatumDo)
                {
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("459"));
                    this.ActiveControl = TbDatum;
                    this.ActiveControl.Select();
                }
                else if (_brojStampanjaOd > _brojStampanjaDo)
                {
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("461"));
                    this.ActiveControl = TbBrStampiOd;
                    this.ActiveControl.Select();
                }
                else
                {
                    // The kind id comes from the selected item of static table 28, not from the
                    // holder picker.
                    dcAnalizaStampi.Parameters["@fk_st_28"].Value = cboStSt28.SelektovanaStavkaPodaci.Fk_stat_Stavke;
                    if (chkSveOrgJedinice.DaLiTrue)
                    {
                        // 0 for the holder id asks the procedure for all holders of the selected
                        // kind.
                        dcAnalizaStampi.Parameters["@fk_id_fk_st_28"].Value = 0;
                    }
                    else
                    {
                        dcAnalizaStampi.Parameters["@fk_id_fk_st_28"].Value = konsNosiocZaliha.OpstiPodaci.PkId;
                    }
                    // An empty document code is sent as "0", the same value InitializeDataClient
                    // uses for all types.
                    dcAnalizaStampi.Parameters["@sifraAlfaDokument"].Value = KonsVsl.OpstiPodaci.SifraAlfa == string.Empty ? "0" : KonsVsl.OpstiPodaci.SifraAlfa;
                    dcAnalizaStampi.Parameters["@datumOd"].Value = _Datum;
                    dcAnalizaStampi.Parameters["@datumDo"].Value = _DatumDo;
                    // Reads the text boxes again rather than the locals checked above; both hold
                    // the same values at this point.
                    dcAnalizaStampi.Parameters["@brojStampanjaOd"].Value = (int)TbBrStampiOd.Value;
                    dcAnalizaStampi.Parameters["@brojStampanjaDo"].Value = (int)TbBrStampiDo.Value;
                    // The model is sent as the combo's index 0 to 3, so the item order added in
                    // OnLoad has to match what the procedure expects.
                    dcAnalizaStampi.Parameters["@Model"].Value = cbModel.SelectedIndex;
                    DataClientAnalizaExecute();
                }
            }
            catch (Exception ex)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
            }
        }

        /// <summary>
        /// Opens the report in a live Excel document (mode 0).
        /// </summary>
        private void ButtStampa_Click(object sender, EventArgs e)
        {
            ExportExcel(0);
        }
        /// <summary>
        /// koji selects the output: 0 opens the report in Excel, 1 writes it through CreateExcelC1,
        /// and any other value builds the sheets but shows nothing. Nothing is exported when
        /// Setuj.pRazvoj is set, or when the last query stored no rows, in which case message 408
        /// is shown.
        /// </summary>
        private void ExportExcel(int koji)
        {
            if (DesignMode)
                return;
            // When Setuj.pRazvoj is true, the method returns without any message.
            if (!Setuj.pRazvoj)
            {
                try
                {
                    if (RowsAnaliza != null && RowsAnaliza.Count > 0)
                    {
                        // The report always has two sheets: index 0 holds the print detail and
                        // index 1 the per-document summary. Both use rows 5 to 10 for the title
                        // and filters, row 12 for the column headings and data from row 13.
                        ExcelReport _ExcelReport = new ExcelReport("OdstampanaDokumenta", true, 2);

                        // Footer captions for the date and page parts, two entries each, filled
                        // from lexemes.
                        _ExcelReport.FooterDatumCaptions[0] = BazneFunkcije.bfMojCaption("107");
                        _ExcelReport.FooterDatumCaptions[1] = BazneFunkcije.bfMojCaption("795").ToLower();
                        _ExcelReport.FooterStranicaCaptions[0] = BazneFunkcije.bfMojCaption("105") + " " + BazneFunkcije.bfMojCaption("684").ToLower();
                        _ExcelReport.FooterStranicaCaptions[1] = BazneFunkcije.bfMojCaption("2264");

                        // Sheet 0 is named from lexeme 600 and sheet 1 from lexeme 601.
                        _ExcelReport.EpSheets[0].SheetName = BazneFunkcije.bfMojCaption("600");
                        _ExcelReport.EpSheets[1].SheetName = BazneFunkcije.bfMojCaption("601");

                        // The last argument is true only for the file export (koji 1); the null
                        // cells written later in the koji 1 block use the same flag for the rest
                        // of the header area.
                        _ExcelReport.EpSheets[0].AddColumnValue(5, 1, BazneFunkcije.bfMojCaption("2455"), ExcelObjectType.enString, false, false, koji == 1 ? true : false);
                        _ExcelReport.EpSheets[1].AddColumnValue(5, 1, BazneFunkcije.bfMojCaption("2455"), ExcelObjectType.enString, false, false, koji == 1 ? true : false);

                        // For 1 January 2015 to 25 March 2015, this gives caption 2465,
                        // "01.01.2015", lexeme 111 in lower case, and "25.03.2015", separated by
                        // spaces.
                        string _NazivVremenskogPerioda = BazneFunkcije.bfMojCaption("2465") + " " + ((DateTime)TbDatum.Value).ToString("dd.MM.yyyy") + " " + BazneFunkcije.bfMojCaption("111").ToLower() + " " + ((DateTime)TbDatumDo.Value).ToString("dd.MM.yyyy");
                        // Built the same way from the two print counts, for example "1" and "5";
                        // it is written only for model index 2.
                        string _NazivRedneStampe = BazneFunkcije.bfMojCaption("1288") + " " + BazneFunkcije.bfMojCaption("2464").ToLower() + " " + ((int)TbBrStampiOd.Value).ToString() + " " + BazneFunkcije.bfMojCaption("111").ToLower() + " " + ((int)TbBrStampiDo.Value).ToString();
                        _ExcelReport.EpSheets[0].AddColumnValue(6, 1, _NazivVremenskogPerioda, ExcelObjectType.enString, false, false, koji == 1 ? true : false);

                        // Only model index 2 filters by print count, so only then does row 7 show
                        // the print-count range; the other models show the chosen model's caption
                        // instead.
                        switch (cbModel.SelectedIndex)
                        {
                            case 0:
                            case 1:
                            case 3:
                                _ExcelReport.EpSheets[0].AddColumnValue(7, 1, BazneFunkcije.bfMojCaption("2498") + " " + cbModel.Text.ToLower(), ExcelObjectType.enString, false, false, koji == 1 ? true : false);
                                break;
                            case 2:
                                _ExcelReport.EpSheets[0].AddColumnValue(7, 1, _NazivRedneStampe, ExcelObjectType.enString, false, false, koji == 1 ? true : false);
                                break;
                            default:
                                break;
                        }
                        // Row 9 column 1 holds the item name of the selected holder kind; column 3
                        // holds either the all-holders caption or the chosen holder.
                        _ExcelReport.EpSheets[0].AddColumnValue(9, 1, cboStSt28.SelektovanaStavkaPodaci.Naziv_Stavke, ExcelObjectType.enStringNotModified, false, false, koji == 1 ? true : false);
                        // With every holder selected, the caption of the check box's current
                        // lexeme is written; otherwise the chosen holder's code and name are.
                        if (chkSveOrgJedinice.DaLiTrue)
                        {
                            // Checking chkSveOrgJedinice sets its lexeme to 2266, so that is
                            // normally the caption written here.
                            _ExcelReport.EpSheets[0].AddColumnValue(9, 3, BazneFunkcije.bfMojCaption(chkSveOrgJedinice.pIdLexeme.ToString()), ExcelObjectType.enStringNotModified, false, false, koji == 1 ? true : false);
                        }
                        else
                        {
                            _ExcelReport.EpSheets[0].AddColumnValue(9, 3, konsNosiocZaliha.OpstiPodaci.Sifra + " " + konsNosiocZaliha.OpstiPodaci.Naziv, ExcelObjectType.enStringNotModified, false, false, koji == 1 ? true : false);
                        }
                        // The check box caption is lexeme 2463 while it is checked, or the
                        // document kind's name once it has been unchecked.
                        _ExcelReport.EpSheets[0].AddColumnValue(10, 1, ChkSveVrsteDokumenata.Caption, ExcelObjectType.enStringNotModified, false, false, koji == 1 ? true : false);
                        // Row 10 column 3 stays empty when all document types are included,
                        // leaving only the check box caption.
                        if (!ChkSveVrsteDokumenata.DaLiTrue)
                        {
                            _ExcelReport.EpSheets[0].AddColumnValue(10, 3, KonsVsl.OpstiPodaci.SifraAlfa + " " + KonsVsl.OpstiPodaci.Naziv, ExcelObjectType.enStringNotModified, false, false, koji == 1 ? true : false);
                        }
                        // Column headings use the argument pattern false, true, false, unlike the
                        // title and filter cells. Sheet 0 has seven headings; the fifth is the
                        // print time and the last two are the user columns.
                        _ExcelReport.EpSheets[0].AddColumnValue(12, 1, BazneFunkcije.bfMojCaption("33"), ExcelObjectType.enString, false, true, false);
                        _ExcelReport.EpSheets[0].AddColumnValue(12, 2, BazneFunkcije.bfMojCaption("326"), ExcelObjectType.enString, false, true, false);
                        _ExcelReport.EpSheets[0].AddColumnValue(12, 3, BazneFunkcije.bfMojCaption("378"), ExcelObjectType.enString, false, true, false);
                        _ExcelReport.EpSheets[0].AddColumnValue(12, 4, BazneFunkcije.bfMojCaption("1288"), ExcelObjectType.enString, false, true, false);
                        _ExcelReport.EpSheets[0].AddColumnValue(12, 5, BazneFunkcije.bfMojCaption("2462"), ExcelObjectType.enString, false, true, false);
                        _ExcelReport.EpSheets[0].AddColumnValue(12, 6, BazneFunkcije.bfMojCaption("1"), ExcelObjectType.enString, false, true, false);
                        _ExcelReport.EpSheets[0].AddColumnValue(12, 7, BazneFunkcije.bfMojCaption("1120"), ExcelObjectType.enString, false, true, false);
                        // Data starts at row 13, right under the headings on row 12; i grows by
                        // one for each row written, whether a type row, a document row or a print
                        // row.
                        int i = 13;
                        string _sifraDokumenta = string.Empty;
                        long _broj = 0;
                        // The detail sheet walks RowsAnaliza_Analitika, one row per print event.
                        // Rows must come grouped by sifraAlfaDokument and then brojDokumenta,
                        // because a new type or number is only detected by comparing with the
                        // previous row; unsorted input would repeat headings and split a document
                        // across several blocks.
                        foreach (DataRow row in RowsAnaliza_Analitika)
                        {
                            // When the document type changes, the type gets a row of its own and
                            // the number tracker is reset to 0, so the first document of the new
                            // type always prints its header row even if its number matches the
                            // last one seen.
                            if (_sifraDokumenta != row["sifraAlfaDokument"].ToString())
                            {
                                _ExcelReport.EpSheets[0].AddColumnValue(i, 1, row["sifraAlfaDokument"], ExcelObjectType.enStringNotModified);
                                _sifraDokumenta = row["sifraAlfaDokument"].ToString();
                                _broj = 0;
                                i++;
                            }
                            // A new document number writes number, date and print count on its own
                            // row, and the print events follow on the rows below. For example,
                            // type A, number 7, printed twice, fills row 13 with A, row 14 with 7,
                            // its date and count, and rows 15 and 16 with the two print times.
                            if (_broj != row["brojDokumenta"].ToString().meConvert(BibliotekaKlasa.Peripherial.enKonverzujem.enInt64))
                            {
                                // The document row carries number, date and print count in columns
                                // 2 to 4, while column 1 holds the type only on the type row above
                                // it.
                                _ExcelReport.EpSheets[0].AddColumnValue(i, 2, row["brojDokumenta"], ExcelObjectType.enIntegerGeneral);
                                _ExcelReport.EpSheets[0].AddColumnValue(i, 3, row["datumDokumenta"], ExcelObjectType.enDate);
                                _ExcelReport.EpSheets[0].AddColumnValue(i, 4, row["BrojStampanja"], ExcelObjectType.enInteger);
                                _broj = row["brojDokumenta"].ToString().meConvert(BibliotekaKlasa.Peripherial.enKonverzujem.enInt64);
                                i++;
                            }

                            // koji 0 hands Excel a time value; koji 1 writes preformatted text
                            // because the file export goes through CreateExcelC1 rather than the
                            // live Excel document. The "HH" format is a 24-hour clock, so 14:30
                            // and 02:30 print differently.
                            if (koji == 0)
                                _ExcelReport.EpSheets[0].AddColumnValue(i, 5, row["VremeStampanja"], ExcelObjectType.enTime);
                            else
                                _ExcelReport.EpSheets[0].AddColumnValue(i, 5, row["VremeStampanja"].ToString().meConvert(BibliotekaKlasa.Peripherial.enKonverzujem.enDateTime).ToString("dd.MM.yyyy HH:mm"), ExcelObjectType.enString);
                            // Columns 6 and 7 hold the user name and full name of whoever printed
                            // the document, on the same row as the print time.
                            _ExcelReport.EpSheets[0].AddColumnValue(i, 6, row["korisnickoIme"], ExcelObjectType.enStringNotModified);
                            _ExcelReport.EpSheets[0].AddColumnValue(i, 7, row["ImeIPrezime"], ExcelObjectType.enStringNotModified);
                            i++;
                        }

                        // Sheet 1 gets the same title and filter rows as sheet 0. Writing them
                        // after the detail loop does not matter, because every cell is placed by
                        // its row and column.
                        _ExcelReport.EpSheets[1].AddColumnValue(6, 1, _NazivVremenskogPerioda, ExcelObjectType.enString, false, false, koji == 1 ? true : false);
                        switch (cbModel.SelectedIndex)
                        {
                            case 0:
                            case 1:
                            case 3:
                                _ExcelReport.EpSheets[1].AddColumnValue(7, 1, BazneFunkcije.bfMojCaption("2498") + " " + cbModel.Text.ToLower(), ExcelObjectType.enString, false, false, koji == 1 ? true : false);
                                break;
                            case 2:
                                _ExcelReport.EpSheets[1].AddColumnValue(7, 1, _NazivRedneStampe, ExcelObjectType.enString, false, false, koji == 1 ? true : false);
                                break;
                            default:
                                break;
                        }

                        _ExcelReport.EpSheets[1].AddColumnValue(9, 1, cboStSt28.SelektovanaStavkaPodaci.Naziv_Stavke, ExcelObjectType.enStringNotModified, false, false, koji == 1 ? true : false);
                        if (chkSveOrgJedinice.DaLiTrue)
                        {
                            _ExcelReport.EpSheets[1].AddColumnValue(9, 3, BazneFunkcije.bfMojCaption(chkSveOrgJedinice.pIdLexeme.ToString()), ExcelObjectType.enStringNotModified, false, false, koji == 1 ? true : false);
                        }
                        else
                        {
                            _ExcelReport.EpSheets[1].AddColumnValue(9, 3, konsNosiocZaliha.OpstiPodaci.Sifra + " " + konsNosiocZaliha.OpstiPodaci.Naziv, ExcelObjectType.enStringNotModified, false, false, koji == 1 ? true : false);
                        }
                        _ExcelReport.EpSheets[1].AddColumnValue(10, 1, ChkSveVrsteDokumenata.Caption, ExcelObjectType.enStringNotModified, false, false, koji == 1 ? true : false);
                        if (!ChkSveVrsteDokumenata.DaLiTrue)
                        {
                            _ExcelReport.EpSheets[1].AddColumnValue(10, 3, KonsVsl.OpstiPodaci.SifraAlfa + " " + KonsVsl.OpstiPodaci.Naziv, ExcelObjectType.enStringNotModified, false, false, koji == 1 ? true : false);
                        }
                        // For the file export every header cell that the title rows and filter
                        // rows could span, columns 2 to 7 of rows 5 to 7 and columns 2, 4 and 5 of
                        // rows 9 and 10, is filled with null and given the last flag true, so both
                        // sheets carry the same merged or styled block as the text cells written
                        // above with the same flag.
                        if (koji == 1)
                        {

                            for (int k = 0; k < 6; k++)
                            {
                                // Row 5 fills use true for the first flag, while rows 6 and 7 use
                                // false; rows 9 and 10 are filled only in columns 2, 4 and 5,
                                // leaving column 3 to the values written above.
                                _ExcelReport.EpSheets[0].AddColumnValue(5, 2 + k, null, ExcelObjectType.enString, true, false, true);
                                _ExcelReport.EpSheets[1].AddColumnValue(5, 2 + k, null, ExcelObjectType.enString, true, false, true);
                                _ExcelReport.EpSheets[0].AddColumnValue(6, 2 + k, null, ExcelObjectType.enString, false, false, true);
                                _ExcelReport.EpSheets[1].AddColumnValue(6, 2 + k, null, ExcelObjectType.enString, false, false, true);
                                _ExcelReport.EpSheets[0].AddColumnValue(7, 2 + k, null, ExcelObjectType.enString, false, false, true);
                                _ExcelReport.EpSheets[1].AddColumnValue(7, 2 + k, null, ExcelObjectType.enString, false, false, true);
                            }
                            _ExcelReport.EpSheets[0].AddColumnValue(9, 2, null, ExcelObjectType.enStringNotModified, false, false, true);
                            _ExcelReport.EpSheets[1].AddColumnValue(9, 2, null, ExcelObjectType.enStringNotModified, false, false, true);

                            _ExcelReport.EpSheets[0].AddColumnValue(10, 2, null, ExcelObjectType.enStringNotModified, false, false, true);
                            _ExcelReport.EpSheets[1].AddColumnValue(10, 2, null, ExcelObjectType.enStringNotModified, false, false, true);

                            _ExcelReport.EpSheets[0].AddColumnValue(9, 4, null, ExcelObjectType.enStringNotModified, false, false, true);
                            _ExcelReport.EpSheets[1].AddColumnValue(9, 4, null, ExcelObjectType.enStringNotModified, false, false, true);

                            _ExcelReport.EpSheets[0].AddColumnValue(10, 4, null, ExcelObjectType.enStringNotModified, false, false, true);
                            _ExcelReport.EpSheets[1].AddColumnValue(10, 4, null, ExcelObjectType.enStringNotModified, false, false, true);

                            _ExcelReport.EpSheets[0].AddColumnValue(9, 5, null, ExcelObjectType.enStringNotModified, false, false, true);
                            _ExcelReport.EpSheets[1].AddColumnValue(9, 5, null, ExcelObjectType.enStringNotModified, false, false, true);

                            _ExcelReport.EpSheets[0].AddColumnValue(10, 5, null, ExcelObjectType.enStringNotModified, false, false, true);
                            _ExcelReport.EpSheets[1].AddColumnValue(10, 5, null, ExcelObjectType.enStringNotModified, false, false, true);

                        }

                        // Sheet 1 has five headings; the fifth is the holder name, matching
                        // NazivNosilacZaliha in the grid.
                        _ExcelReport.EpSheets[1].AddColumnValue(12, 1, BazneFunkcije.bfMojCaption("33"), ExcelObjectType.enString, false, true, false);
                        _ExcelReport.EpSheets[1].AddColumnValue(12, 2, BazneFunkcije.bfMojCaption("326"), ExcelObjectType.enString, false, true, false);
                        _ExcelReport.EpSheets[1].AddColumnValue(12, 3, BazneFunkcije.bfMojCaption("378"), ExcelObjectType.enString, false, true, false);
                        _ExcelReport.EpSheets[1].AddColumnValue(12, 4, BazneFunkcije.bfMojCaption("1288"), ExcelObjectType.enString, false, true, false);
                        _ExcelReport.EpSheets[1].AddColumnValue(12, 5, BazneFunkcije.bfMojCaption("2497"), ExcelObjectType.enString, false, true, false);
                        // The trackers are reset so the summary walk does not inherit the last
                        // type and number from the detail walk.
                        int j = 13;
                        _sifraDokumenta = string.Empty;
                        _broj = 0;
                        // The summary sheet walks RowsAnaliza, one row per document. Unlike the
                        // detail sheet, the type change does not advance j, because the type is
                        // written again in column 1 on the document row itself, so each document
                        // takes exactly one row starting at row 13.
                        foreach (DataRow row in RowsAnaliza)
                        {
                            if (_sifraDokumenta != row["sifraAlfaDokument"].ToString())
                            {
                                // Writes the type at the current row, and the document row below
                                // overwrites the same cell with the same value, so no extra row is
                                // used.
                                _ExcelReport.EpSheets[1].AddColumnValue(j, 1, row["sifraAlfaDokument"], ExcelObjectType.enStringNotModified);
                                _sifraDokumenta = row["sifraAlfaDokument"].ToString();
                                _broj = 0;
                            }
                            // A document number equal to the previous one of the same type is
                            // skipped, so duplicate rows from the query collapse into one line.
                            if (_broj != row["brojDokumenta"].ToString().meConvert(BibliotekaKlasa.Peripherial.enKonverzujem.enInt64))
                            {
                                _ExcelReport.EpSheets[1].AddColumnValue(j, 1, row["sifraAlfaDokument"], ExcelObjectType.enStringNotModified);
                                _ExcelReport.EpSheets[1].AddColumnValue(j, 2, row["brojDokumenta"], ExcelObjectType.enIntegerGeneral);
                                _ExcelReport.EpSheets[1].AddColumnValue(j, 3, row["datumDokumenta"], ExcelObjectType.enDate);
                                _ExcelReport.EpSheets[1].AddColumnValue(j, 4, row["BrojStampanja"], ExcelObjectType.enInteger);
                                // Only the summary sheet carries the holder name; the detail sheet
                                // has no holder column.
                                _ExcelReport.EpSheets[1].AddColumnValue(j, 5, row["NazivNosilacZaliha"], ExcelObjectType.enStringNotModified);
                                j++;
                            }
                        }
                        switch (koji)
                        {
                            case 0:
                                // The wait panel is shown only while the export call runs. If that
                                // call throws, the catch below runs and the panel stays visible.
                                molimSacekajte1.Visible = true;
                                _ExcelReport.ShowExcelDokument();
                                molimSacekajte1.Visible = false;
                                break;
                            case 1:
                                molimSacekajte1.Visible = true;
                                // The file export hands over the finished sheet collection;
                                // CreateExcelC1.ExportExcel receives it together with the flag
                                // true.
                                CreateExcelC1.ExportExcel(_ExcelReport.EpSheets,true);
                                molimSacekajte1.Visible = false;
                                break;
                            default:
                                break;
                        }


                    }
                    else
                    {
                        // Shown when the last query stored no summary rows, including before any
                        // query has run.
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("408"));
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while building the sheets or exporting is reported with the
                    // exception message only.
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
                }
            }
        }

        /// <summary>
        /// Changing the document kind clears the chosen document and points the picker at the new
        /// kind, so a code from the previous kind cannot be carried over.
        /// </summary>
        private void cboStSt42_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            if (!Setuj.pRazvoj)
            {
                try
                {
                    // Clears the current value before FkStSt changes, so the picker never holds a
                    // code while it points at the new kind.
                    KonsVsl.SetValue = string.Empty;
                    // The picker's kind id is Fk_stat_Stavke of the selected item in static table
                    // 42.
                    KonsVsl.FkStSt = cboStSt42.SelektovanaStavkaPodaci.Fk_stat_Stavke;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Checking hides the type picker and selects the last kind; unchecking shows it, takes the
        /// kind name as the caption and goes back to the first kind. The caption is read before the
        /// index changes, so it names the kind that was selected before.
        /// </summary>
        private void ChkSveVrsteDokumenata_EpCheckBoxCheckedChange(object sender, EpCheckBoxEventArgs e)
        {
            if (DesignMode)
                return;
            if (!Setuj.pRazvoj)
            {
                try
                {
                    if (e.EpChecked)
                    {
                        ChkSveVrsteDokumenata.pIdLexeme = 2463;
                        // Moving to the last item fires cboStSt42_SelectedIndexChanged, which
                        // empties KonsVsl, so the query then sends "0" as the document code. If
                        // the combo is empty, Count - 1 is -1 and the selection is cleared.
                        cboStSt42.SelectedIndex = cboStSt42.Items.Count - 1; 
                        GbVsl.Visible = false;
                    }
                    else
                    {
                        GbVsl.Visible = true;
                        // Lexeme 0 leaves the caption to the explicit text assigned on the next
                        // line.
                        ChkSveVrsteDokumenata.pIdLexeme = 0;
                        ChkSveVrsteDokumenata.Caption = cboStSt42.SelektovanaStavkaPodaci.Naziv_Staticne_tabele.ToString().Trim();
                        // Going back to index 0 fires cboStSt42_SelectedIndexChanged again, so the
                        // user starts from an empty document picker.
                        cboStSt42.SelectedIndex = 0;
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Checking hides the holder picker so the query sends holder 0; unchecking shows it again
        /// and restores the kind name as the caption.
        /// </summary>
        private void chkSveOrgJedinice_EpCheckBoxCheckedChange(object sender, EpCheckBoxEventArgs e)
        {
            if (DesignMode)
                return;
            if (!Setuj.pRazvoj)
            {
                try
                {
                    if (e.EpChecked)
                    {
                        // Lexeme 2266 is also what ExportExcel writes on row 9 when all holders
                        // are included.
                        chkSveOrgJedinice.pIdLexeme = 2266;
                        GbNosiocZaliha.Visible = false;
                    }
                    else
                    {
                        GbNosiocZaliha.Visible = true;
                        // Lexeme 0 lets the kind name assigned on the next line stand as the
                        // caption.
                        chkSveOrgJedinice.pIdLexeme = 0;
                        chkSveOrgJedinice.Caption = cboStSt28.SelektovanaStavkaPodaci.Naziv_Staticne_tabele.ToString().Trim();
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// The print-count range applies only to model index 2, so the group is visible only then.
        /// </summary>
        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DesignMode)
                return;            

            // Hiding the group does not reset its values, so counts entered under model 2 are
            // still sent after switching to another model.
            if (cbModel.SelectedIndex == 2)
            {
                GbStampaOd.Visible = true;
            }
            else
            {
                GbStampaOd.Visible = false;
            }

        }

        /// <summary>
        /// Writes the report through CreateExcelC1 (mode 1), which switches the print times to
        /// preformatted text.
        /// </summary>
        private void ButtExcelFajl_Click(object sender, EventArgs e)
        {
            ExportExcel(1);
        }
    }
}
