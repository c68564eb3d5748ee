/*
 * Keeps a list of plan rows, each pairing an org-unit id (OJ) with a document-type id (VSL) and a
 * date, and lets the user reload, add, delete, import from Excel, export and print them. A reload
 * sends the unit, document-type and date filters to sp_PageOrgJedinicaPlanPopisa, copies the
 * result into TabelaPlanPopisa and binds the grid to that table's DefaultView. Every later read,
 * sort, mark, delete and export goes through that view. Deletion is a two-step mode switched by
 * FLAG_DA_LI_BRISANJE: BrisanjeMode marks rows and swaps the toolbar for a confirm panel, and the
 * confirm button sends the marked ids joined by "##". Excel import resolves each row's codes to
 * ids through cached lookups and inserts rows one at a time, collecting failures into one report,
 * while the rights and configuration checks on Load decide which edit buttons show.
 */
using BazneKlase;
using BazneKontroleNew;
using BibliotekaKlasa;
using EpControls;
using EpControls.Data;
using EpControls.Misc;
using Europos;
using Europos.UI;
using RControls.UI.Stampa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Europos.Excel;
using RControls.UI;
using RControls.UI.Controls;

namespace Robno
{
    public class FrmOrgJedinicaPlanPopisa : BaznaForma
    {
        #region ---------------fields------------------
        // PRIVILEGIJE
        const int _PRAVO_AZURIRANJA_PLANIRANI_POPIS = 377;

        // TEXT
        private const string MSG_DIALOG_EXCEL = "Izbor opcije\n - Kreiranje template-a\n - Import excel fajla";
        private const string BTN_DIALOG_EXCEL_YES = "TEMPLATE";
        private const string BTN_DIALOG_EXCEL_NO = "IMPORT";
        private const string BTN_DIALOG_EXCEL_CANCEL = "Odustani";
        private const string nazivFajla = "OrgJedinicaPlaniraniPopisi";
        private const string MSG_BROJ_UCITANIH_STAVKI = "Broj učitanih stavki";
        private const string MSG_BROJ_UPISANIH_SLOGOVA = "Broj upisanih slogova";
        private const string MSG_HEADER_ERROR = "== Greška prilikom učitavanja podataka iz excela ==";
        private const string MSG_ERROR_FORMAT_EXCEL = "Struktura učitane tabele ne odgovara formatu (broj kolona različit od 3)";
        private const string MSG_IMPORT_EXCEL_DONE = "Import podataka završen.";
        private const string MSG_IMPORT_EXCEL_LINE = "linija excel fajla";
        private const string TXT_OJ = "OJ";
        private const string TXT_VSL = "VSL";
        private const string TXT_DATUM = "DATUM";
        private const string TXT_BROJ_UPISA = "broj upisa";
        private const string MSG_UPIS_OK = "Upis uspešno završen.";
        private const string MSG_REFRESH = "Sledi osvežavanje liste.";
        private const string MSG_FALSE_VSL_CONFIG = " - ne pripada konfiguraciji /6348/";


        /// <summary>
        /// Characters stripped by TrimEnd from the joined delete id list; TrimEnd removes every
        /// trailing '#', whatever their count.
        /// </summary>
        private char[] ZaTrim = { '#', '#' };

        /// <summary>
        /// Column names of the list result set. The grid columns, sort expressions, current-row
        /// properties, delete and export all address the DataTable through these names, so they
        /// must match the columns sp_PageOrgJedinicaPlanPopisa returns.
        /// </summary>
        readonly string Mapping_Pk_Id = "Pk_Id";
        readonly string Mapping_Fk_OrgJedinica = "Fk_OrgJedinica";
        readonly string Mapping_Sifra_OrgJedinica = "Sifra_OrgJedinica";
        readonly string Mapping_Naziv_OrgJedinica = "Naziv_OrgJedinica";
        readonly string Mapping_Fk_VrstaDokument = "Fk_VrstaDokument";
        readonly string Mapping_Alfa_Sifra_VrstaDokument = "Alfa_Sifra_VrstaDokument";
        readonly string Mapping_Naziv_VrstaDokument = "Naziv_VrstaDokument";
        readonly string Mapping_Datum = "Datum";
        readonly string Mapping_Marker = "Marker";

        /// <summary>
        /// Display texts used as grid headers, as cbSort items in this order, as the Excel template
        /// column names (padded) and as the renamed export columns.
        /// </summary>
        readonly string Header_Pk_Id = "Id plan popisa";
        readonly string Header_Sifra_OrgJedinica = "Šifra OJ";
        readonly string Header_Naziv_OrgJedinica = "Org. jedinica";
        readonly string Header_Alfa_Sifra_VrstaDokument = "Vrsta dokumenta";
        readonly string Header_Naziv_VrstaDokument = "Naziv vrste dokumenta";
        readonly string Header_Datum = "Datum popisa";
        readonly string Header_Marker = "Obeleži";

        readonly string HEADER_TEXT = "Plan popisa";

        /// <summary>
        /// Stored procedures for listing, deleting and inserting; each call also carries the active
        /// company code, and the delete and insert calls carry the user id as well.
        /// </summary>
        readonly string sp_PageOrgJedinicaPlanPopisa = "sp_PageOrgJedinicaPlanPopisa";
        readonly string sp_DeleteOrgJedinicaPlanPopisa = "sp_DeleteOrgJedinicaPlanPopisa";
        readonly string sp_InsertOrgJedinicaPlanPopisa = "sp_InsertOrgJedinicaPlanPopisa";

        /// <summary>
        /// Index of the marker checkbox column: TableStylesDataGridViewPlanPopisa adds five text
        /// columns before it, so it lands at index 5. CellPainting and the header double-click both
        /// compare ColumnIndex with this value, so adding or reordering columns means changing it
        /// too.
        /// </summary>
        int ROW_INDEX_CHECK_GRID_STAVKE = 5;
        /// <summary>
        /// Backing value for FLAG_DA_LI_BRISANJE; BrisanjeMode reads it to choose between delete
        /// mode and normal mode.
        /// </summary>
        bool xFlag_da_li_brisanje = false;

        /// <summary>
        /// Current-row accessors use the grid's current row index as a position in
        /// TabelaPlanPopisa.DefaultView. This works because the grid is bound to that view through
        /// bindingSourcePlanPopisa, so grid row i is view row i. Any failure, such as no table yet,
        /// no current row or a value that will not cast, makes this accessor return 0. The string
        /// accessors return an empty string instead.
        /// </summary>
        private int PPP_FK_PLAN_POPISA
        {
            get
            {
                try
                {
                    return (int)TabelaPlanPopisa.DefaultView[dgUgovori.CurrentRow.Index][Mapping_Pk_Id];
                }
                catch
                {
                    return 0;
                }
            }
        }

        private int PPP_FK_ORGJEDINICA
        {
            get
            {
                try
                {
                    return (int)TabelaPlanPopisa.DefaultView[dgUgovori.CurrentRow.Index][Mapping_Fk_OrgJedinica];
                }
                catch
                {
                    return 0;
                }
            }
        }

        private int PPP_SIFRA_ORGJEDINICA
        {
            get
            {
                try
                {
                    return (int)TabelaPlanPopisa.DefaultView[dgUgovori.CurrentRow.Index][Mapping_Sifra_OrgJedinica];
                }
                catch
                {
                    return 0;
                }
            }
        }

        private string PPP_NAZIV_ORGJEDINICA
        {
            get
            {
                try
                {
                    return TabelaPlanPopisa.DefaultView[dgUgovori.CurrentRow.Index][Mapping_Naziv_OrgJedinica].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        private int PPP_FK_VRSTA_DOKUMENTA
        {
            get
            {
                try
                {
                    return (int)TabelaPlanPopisa.DefaultView[dgUgovori.CurrentRow.Index][Mapping_Fk_VrstaDokument];
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// On failure returns the date parsed from "01.01.1900", a year that ImportExcel treats as
        /// invalid.
        /// </summary>
        private DateTime PPP_DATUM_POPISA
        {
            get
            {
                try
                {
                    return Konverter.KonvertujObjekatDatum(TabelaPlanPopisa.DefaultView[dgUgovori.CurrentRow.Index][Mapping_Datum]);
                }
                catch
                {
                    return Konverter.KonvertujObjekatDatum("01.01.1900");
                }
            }
        }

        private string PPP_ALFA_SIFRA_VSL
        {
            get
            {
                try
                {
                    return TabelaPlanPopisa.DefaultView[dgUgovori.CurrentRow.Index][Mapping_Alfa_Sifra_VrstaDokument].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        private string PPP_NAZIV_VSL
        {
            get
            {
                try
                {
                    return TabelaPlanPopisa.DefaultView[dgUgovori.CurrentRow.Index][Mapping_Naziv_VrstaDokument].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Copy of the last list result. It stays null until the first refresh, which the grid
        /// handlers and btnStampa_Click guard against.
        /// </summary>
        private DataTable TabelaPlanPopisa;
        private BindingSource bindingSourcePlanPopisa = new BindingSource();
        /// <summary>
        /// True until Rpt_Load runs. While it is true, the FLAG_DA_LI_BRISANJE setter skips
        /// BrisanjeMode and the sort handler does nothing, so constructor-time changes don't touch
        /// a layout or table that is not ready.
        /// </summary>
        private bool jeLoad = true;
        /// <summary>
        /// Holds Class1.pZakljucajNas as it was before the constructor cleared it, so OnClosed can
        /// put the value back.
        /// </summary>
        private bool ZakljucajNasOld = true;
        private string PARAMETAR_PODACI_VSL = string.Empty;
        private string PARAMETAR_PODACI_ORGJEDINICA = string.Empty;
        /// <summary>
        /// Lets TableStylesDataGridViewPlanPopisa build the grid columns only on the first refresh;
        /// later refreshes only rebind, so columns are not added twice.
        /// </summary>
        private bool PrviPutTableStylesDataGridViewPlanPopisa = true;
        /// <summary>
        /// Write-only switch for delete mode. After Load it runs BrisanjeMode at once, so setting
        /// it true marks the current row and shows the confirm panel. Setting it false clears all
        /// marks and restores the normal controls.
        /// </summary>
        internal bool FLAG_DA_LI_BRISANJE
        {
            set
            {
                xFlag_da_li_brisanje = value;
                if (!jeLoad)
                    BrisanjeMode();
            }
        }
        /// <summary>
        /// Flipped by every double-click on the grid. A double-click on the marker column header
        /// writes the new value into the Marker of every row in the view.
        /// </summary>
        private bool jeSelektovanGridKategorije = false;
        // MARK
        private Brush xRectMark = new SolidBrush(Color.SlateGray);
        private Pen xBorderMark = Pens.DarkGray;
        private Brush xRectBlanc = new SolidBrush(Color.White);
        private Pen xBorderBlanc = Pens.Gray;

        // MESSAGE BOX
        public evveVel.MolimSacekajte molimSacekajte1;

        // STATICNE STAVKE
        private string parametarStaticneStavkeKonfiguracija_4061 = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(4061).Trim();

        // OBAVEZNO
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components;
        private CultureInfo infoCulture;

        // KONTROLE
        private evveVel.EpDataGridView dgUgovori;
        private evveVel.EpPanelPodlogaLite epPanelPodlogaLite2;
        private System.Windows.Forms.Button btnBrisanje;
        private evveVel.epDugmeNew btnRefresh;
        private evveVel.epDugmeNew epDugmeNew1;
        private evveVel.epDugmeNew btnIzlaz;
        private EpControls.Controls.EpIncrementTextBasic epIncrementVSL;
        private System.Windows.Forms.Label labVrstaDokumenta;
        private EpControls.Controls.EpIncrementTextBasic epIncrementOJ;
        private System.Windows.Forms.Label labOrgJedinica;
        private System.Windows.Forms.Label label5;
        private EpControls.Controls.EpComboBoxToolTip cbUslovKojiDatum;
        private System.Windows.Forms.Button btnNovi;
        private System.Windows.Forms.Button btnBrisanjePotvrdi;
        private System.Windows.Forms.Button btnBrisanjeOdustani;
        private System.Windows.Forms.Panel panelBrisanje;
        private System.Windows.Forms.Label lbMessageBrisanje;
        private System.Windows.Forms.Label lbHeaderBrisanje;
        private System.Windows.Forms.Label labSort;
        private EpControls.Controls.EpComboBoxToolTip cbSort;
        private EpControls.Controls.EpComboBoxToolTip cbOrder;
        private System.Windows.Forms.Button btnStampa;
        private EpControls.Kontrole.epBlinkingLabel labStatusInfo;
        private RControls.UI.Controls.WEditBox tbDatum;
        private DataGridViewCheckBoxColumn checkColumnMarker;
        /// <summary>
        /// Document types loaded once in InitExcel; ImportExcel accepts a VSL code only if an entry
        /// here has the same SifraAlfa.
        /// </summary>
        private IList<OpstiPodaci> vrsteDokumenta6348;

        // IMPORT&EXPORT
        bool clicked = false;
        /// <summary>
        /// Import caches mapping org-unit code to id and VSL alpha code to id. They are form
        /// fields, so hits carry over between imports while the form is open. A code that fails to
        /// resolve is not stored and is queried again each time it appears.
        /// </summary>
        IDictionary<int, int> DICT_OJ = new Dictionary<int, int>();
        IDictionary<string, int> DICT_VSL = new Dictionary<string, int>();
        /// <summary>
        /// Earliest date among rows the import inserted. It starts at the 2999 sentinel,
        /// ImportExcel resets it before each run, and a 2999 value left at the end makes the date
        /// filter fall back to today.
        /// </summary>
        DateTime IMPORT_DATE_MIN = Konverter.KonvertujObjekatDatum("01.01.2999");

        // PROGRESS
        EpControls.Kontrole.EpProgressBar pb_ARTIKLI_Masovno = new EpControls.Kontrole.EpProgressBar();
        /// <summary>
        /// The Excel button and its template table are created in code by InitExcel rather than in
        /// InitializeComponent.
        /// </summary>
        Button btnExcel = new Button();
        DataTable DT_EXCEL_TEMPLATE = new DataTable();
        /// <summary>
        /// Shared progress state: InitProgressBar sets these fields from the row count and
        /// PerformStepProgressBar advances them, so a run must start with InitProgressBar.
        /// iBrojacRedova counts rows seen, x counts percent steps, korak is rows per percent, and
        /// temp is percent per row for runs under 100 rows.
        /// </summary>
        decimal iBrojacRedova = 0;
        int x = 0;
        int brSlogova = 0;
        int korak = 0;
        decimal korakdec = 0;
        decimal temp = 0;
        int tempint = 0;
        int xKolikoSlogova = 0;
        #endregion
        /// <summary>
        /// Builds the controls, adds the wait overlay, applies the double-buffered paint styles,
        /// clears the global lock flag, picks the UI culture, then wires the lookups, combos and
        /// Excel controls. The list is first filled by a refresh, not here.
        /// </summary>
        public FrmOrgJedinicaPlanPopisa()
        {
            InitializeComponent();
            MessageBox();

            // Add any constructor code after InitializeComponent call
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserMouse | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            StartPosition = FormStartPosition.CenterParent;

            // Saved here and restored in OnClosed; the form clears the flag for the time it is
            // open.
            ZakljucajNasOld = Class1.pZakljucajNas;
            Class1.pZakljucajNas = false;

            try
            {
                // Falls back to sr-Latn-CS when the active language's culture name is missing or
                // unknown to GetCultureInfo.
                infoCulture = CultureInfo.GetCultureInfo(Init.AktivanJezik.Jezik.NazivKulture);
            }
            catch
            {
                infoCulture = CultureInfo.GetCultureInfo("sr-Latn-CS");
            }

            // Both calls need the controls from InitializeComponent; InitExcel also positions
            // btnExcel next to label5.
            InitPolja();
            InitExcel();

            MaximizeBox = false;
        }
        /// <summary>
        /// Restores the saved lock flag unless BazneKlase.Setuj.pRazvoj is set. An exception during
        /// the restore is ignored, so closing continues.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (!BazneKlase.Setuj.pRazvoj)
            {
                try
                {
                    BibliotekaKlasa.Class1.pZakljucajNas = ZakljucajNasOld;
                }
                catch
                {
                }
            }
            base.OnClosed(e);
        }
        /// <summary>
        /// Creates the hidden wait overlay that refreshes, imports and template creation show
        /// around long calls.
        /// </summary>
        private void MessageBox()
        {
            molimSacekajte1 = new evveVel.MolimSacekajte();
            molimSacekajte1.Anchor = AnchorStyles.None;
            molimSacekajte1.BackColor = System.Drawing.SystemColors.ControlLight;
            molimSacekajte1.ForeColor = System.Drawing.Color.IndianRed;
            molimSacekajte1.Name = "molimSacekajte1";
            molimSacekajte1.Size = new System.Drawing.Size(374, 161);
            // Centered from the form size as it is after InitializeComponent; with Anchor None it
            // keeps its position relative to the form's center.
            molimSacekajte1.Location = new Point((Width - this.molimSacekajte1.Width) / 2, (Height - this.molimSacekajte1.Height) / 2);
            molimSacekajte1.TabIndex = 106;
            molimSacekajte1.TextFont = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            molimSacekajte1.TextID = "11";
            molimSacekajte1.Visible = false;
            this.Controls.Add(molimSacekajte1);
        }
        /// <summary>
        /// Points both lookup controls at their tables and hooks their validate events to the
        /// filter strings. It also hooks grid painting, commit and double-click, and fills the date
        /// condition and sort combos.
        /// </summary>
        private void InitPolja()
        {
            epIncrementVSL.AddGrid(22, 3, false);
            epIncrementVSL.NAZIV_TABELA_INCREMENT = "s_VrstaDokumentaPlanPopisa";
            epIncrementVSL.SIFRA_SEARCH = "Sifra_Alfa";
            epIncrementVSL.NAZIV_SEARCH = "Naziv_Dokumenta";
            epIncrementVSL.LiftGrid(23);
            epIncrementVSL.EpIncrementValidate += new EpControls.Controls.EpIncrementTextBasic.EpIncrementValidateEventHandler(epIncrementVSL_EpIncrementValidate);

            epIncrementOJ.AddGrid(22, 3, false);
            epIncrementOJ.NAZIV_TABELA_INCREMENT = "m_OrgJedinicaPlanPopisa";
            epIncrementOJ.SIFRA_SEARCH = "sifra";
            epIncrementOJ.LiftGrid(23);
            epIncrementOJ.EpIncrementValidate += new EpControls.Controls.EpIncrementTextBasic.EpIncrementValidateEventHandler(epIncrementOJ_EpIncrementValidate);

            // Defaults the date filter to today in the current culture's short date format;
            // metodPlanPopisa parses it back with Konverter.
            tbDatum.Text = DateTime.Now.ToShortDateString();

            dgUgovori.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridViewUgovori_CellPainting);
            dgUgovori.CurrentCellDirtyStateChanged += new EventHandler(dgUgovori_CurrentCellDirtyStateChanged);
            dgUgovori.DoubleClick += new EventHandler(dgStavke_DoubleClick);

            epIncrementOJ.BringToFront();
            epIncrementVSL.BringToFront();

            Text = HEADER_TEXT;

            // Order matters: metodPlanPopisa sends SelectedIndex as @datumKojiUslov, so 0 stands
            // for '=' and 1 for '>'.
            cbUslovKojiDatum.Items.Add("=");
            cbUslovKojiDatum.Items.Add(">");
            cbUslovKojiDatum.SelectedIndex = 0;

            // Items must stay in the order of the cases in VratiKolonuSortPrviGrid, which maps the
            // selected index to a column.
            cbSort.Items.Add(Header_Pk_Id);
            cbSort.Items.Add(Header_Sifra_OrgJedinica);
            cbSort.Items.Add(Header_Naziv_OrgJedinica);
            cbSort.Items.Add(Header_Alfa_Sifra_VrstaDokument);
            cbSort.Items.Add(Header_Naziv_VrstaDokument);
            cbSort.Items.Add(Header_Datum);

            // Index 0 maps to ascending and index 1 to descending in VratiSmerSort.
            cbOrder.Items.Add(GetTextLekseme(230));
            cbOrder.Items.Add(GetTextLekseme(229));

            // The default sort is Pk_Id descending. The handlers are attached only after these
            // assignments, so setting the defaults triggers no sort.
            cbSort.SelectedIndex = 0;
            cbOrder.SelectedIndex = 1;

            cbSort.SelectedIndexChanged += new EventHandler(cbSortOrder_SelectedIndexChanged);
            cbOrder.SelectedIndexChanged += new EventHandler(cbSortOrder_SelectedIndexChanged);
        }

        /// <summary>
        /// Stores the selected document types as one string joined by "##"; the list refresh passes
        /// it on unchanged.
        /// </summary>
        void epIncrementVSL_EpIncrementValidate(object sender, EpControls.Controls.EpIncrementValidateEventHandlerEventArgs e)
        {
            if (DesignMode)
                return;

            PARAMETAR_PODACI_VSL = e.GET_PARAMETER_ENUM_WITH_DELIMITER("##", true);
        }

        void epIncrementOJ_EpIncrementValidate(object sender, EpControls.Controls.EpIncrementValidateEventHandlerEventArgs e)
        {
            if (DesignMode)
                return;

            PARAMETAR_PODACI_ORGJEDINICA = e.GET_PARAMETER_ENUM_WITH_DELIMITER("##", true);
        }

        /// <summary>
        /// Re-sorts the current view without reloading when either sort combo changes. It returns
        /// early before Load or when there are no rows, and it ignores a sort expression that
        /// fails.
        /// </summary>
        void cbSortOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            if (jeLoad)
                return;

            if (TabelaPlanPopisa == null)
                return;

            if (TabelaPlanPopisa.DefaultView.Count <= 0)
                return;

            try
            {
                TabelaPlanPopisa.DefaultView.Sort = VratiKolonuSortPrviGrid(cbSort.SelectedIndex, VratiSmerSort(cbOrder.SelectedIndex));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a DataView.Sort expression from the column index and direction; for example,
        /// index 5 with "desc" gives "Datum desc". An unknown index sorts by Pk_Id.
        /// </summary>
        private string VratiKolonuSortPrviGrid(int SortIndex, string Smer)
        {
            string retvalue = string.Empty;

            switch (SortIndex)
            {
                case 0:
                    retvalue = Mapping_Pk_Id + " " + Smer;
                    break;
                case 1:
                    retvalue = Mapping_Sifra_OrgJedinica + " " + Smer;
                    break;
                case 2:
                    retvalue = Mapping_Naziv_OrgJedinica + " " + Smer;
                    break;
                case 3:
                    retvalue = Mapping_Alfa_Sifra_VrstaDokument + " " + Smer;
                    break;
                case 4:
                    retvalue = Mapping_Naziv_VrstaDokument + " " + Smer;
                    break;
                case 5:
                    retvalue = Mapping_Datum + " " + Smer;
                    break;
                default:
                    retvalue = Mapping_Pk_Id + " " + Smer;
                    break;
            }
            return retvalue;
        }

        /// <summary>
        /// Maps the direction combo index to a sort keyword: 1 gives "desc" and every other index
        /// gives "asc".
        /// </summary>
        private string VratiSmerSort(int SortIndex)
        {
            string retvalue = "asc";

            switch (SortIndex)
            {
                case 0:
                    retvalue = "asc";
                    break;
                case 1:
                    retvalue = "desc";
                    break;
                default:
                    retvalue = "asc";
                    break;
            }
            return retvalue;
        }

        /// <summary>
        /// Designer layout: the grid sits at y 156 under the filters and the button panel is at the
        /// top right. panelBrisanje and its two confirm buttons are visible as designed and are
        /// hidden when Rpt_Load triggers BrisanjeMode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dgUgovori = new evveVel.EpDataGridView();
            this.epPanelPodlogaLite2 = new evveVel.EpPanelPodlogaLite();
            this.btnStampa = new System.Windows.Forms.Button();
            this.btnBrisanje = new System.Windows.Forms.Button();
            this.btnRefresh = new evveVel.epDugmeNew();
            this.btnNovi = new System.Windows.Forms.Button();
            this.epDugmeNew1 = new evveVel.epDugmeNew();
            this.btnIzlaz = new evveVel.epDugmeNew();
            this.epIncrementVSL = new EpControls.Controls.EpIncrementTextBasic();
            this.labVrstaDokumenta = new System.Windows.Forms.Label();
            this.epIncrementOJ = new EpControls.Controls.EpIncrementTextBasic();
            this.labOrgJedinica = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbUslovKojiDatum = new EpControls.Controls.EpComboBoxToolTip();
            this.btnBrisanjePotvrdi = new System.Windows.Forms.Button();
            this.btnBrisanjeOdustani = new System.Windows.Forms.Button();
            this.panelBrisanje = new System.Windows.Forms.Panel();
            this.lbMessageBrisanje = new System.Windows.Forms.Label();
            this.lbHeaderBrisanje = new System.Windows.Forms.Label();
            this.labSort = new System.Windows.Forms.Label();
            this.cbSort = new EpControls.Controls.EpComboBoxToolTip();
            this.cbOrder = new EpControls.Controls.EpComboBoxToolTip();
            this.labStatusInfo = new EpControls.Kontrole.epBlinkingLabel();
            this.tbDatum = new RControls.UI.Controls.WEditBox();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUgovori)).BeginInit();
            this.epPanelPodlogaLite2.SuspendLayout();
            this.panelBrisanje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDatum)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 800;
            // 
            // dgUgovori
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.dgUgovori.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgUgovori.AutoGenerateColumns = false;
            this.dgUgovori.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(155)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.dgUgovori.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgUgovori.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(236)))), ((int)(((byte)(189)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgUgovori.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgUgovori.Location = new System.Drawing.Point(1, 156);
            this.dgUgovori.Name = "dgUgovori";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(155)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.dgUgovori.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgUgovori.Size = new System.Drawing.Size(1015, 511);
            this.dgUgovori.TabIndex = 397;
            this.dgUgovori.TabStop = false;
            // 
            // epPanelPodlogaLite2
            // 
            this.epPanelPodlogaLite2.BackColor = System.Drawing.Color.Gray;
            this.epPanelPodlogaLite2.Controls.Add(this.btnStampa);
            this.epPanelPodlogaLite2.Controls.Add(this.btnBrisanje);
            this.epPanelPodlogaLite2.Controls.Add(this.btnRefresh);
            this.epPanelPodlogaLite2.Controls.Add(this.btnNovi);
            this.epPanelPodlogaLite2.Controls.Add(this.epDugmeNew1);
            this.epPanelPodlogaLite2.Controls.Add(this.btnIzlaz);
            this.epPanelPodlogaLite2.EpHeaderHeight = 0;
            this.epPanelPodlogaLite2.Location = new System.Drawing.Point(899, 1);
            this.epPanelPodlogaLite2.Margin = new System.Windows.Forms.Padding(1);
            this.epPanelPodlogaLite2.Name = "epPanelPodlogaLite2";
            this.epPanelPodlogaLite2.Size = new System.Drawing.Size(118, 154);
            this.epPanelPodlogaLite2.TabIndex = 3;
            // 
            // btnStampa
            // 
            this.btnStampa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnStampa.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnStampa.FlatStyle = FlatStyle.Flat;
            this.btnStampa.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnStampa.ForeColor = System.Drawing.Color.White;
            this.btnStampa.Location = new System.Drawing.Point(2, 93);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(114, 29);
            this.btnStampa.TabIndex = 455;
            this.btnStampa.TabStop = false;
            this.btnStampa.Text = "Štampa";
            this.btnStampa.UseVisualStyleBackColor = false;
            this.btnStampa.Click += new EventHandler(btnStampa_Click);
            // 
            // btnBrisanje
            // 
            this.btnBrisanje.BackColor = System.Drawing.Color.IndianRed;
            this.btnBrisanje.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnBrisanje.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrisanje.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnBrisanje.ForeColor = System.Drawing.Color.Black;
            this.btnBrisanje.Location = new System.Drawing.Point(2, 62);
            this.btnBrisanje.Name = "btnBrisanje";
            this.btnBrisanje.Size = new System.Drawing.Size(114, 29);
            this.btnBrisanje.TabIndex = 422;
            this.btnBrisanje.TabStop = false;
            this.btnBrisanje.Text = "Brisanje";
            this.btnBrisanje.UseVisualStyleBackColor = false;
            this.btnBrisanje.Visible = false;
            this.btnBrisanje.Click += new System.EventHandler(this.btnBrisanje_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnRefresh.DefColor = false;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnRefresh.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Location = new System.Drawing.Point(2, 1);
            this.btnRefresh.mojDefColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnRefresh.mojDefForeColor = System.Drawing.Color.White;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.pBojaOkvira = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnRefresh.pIdLexeme = 2879;
            this.btnRefresh.pKojiRpt = null;
            this.btnRefresh.pKoristimFlatStyle = false;
            this.btnRefresh.Size = new System.Drawing.Size(114, 29);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Osveži";
            this.btnRefresh.TextAlternative = "";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.XButtonImage = null;
            this.btnRefresh.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.btnRefresh.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.btnRefresh.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.btnRefresh.XLockedImage = null;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnNovi
            // 
            this.btnNovi.BackColor = System.Drawing.Color.Gray;
            this.btnNovi.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnNovi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNovi.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnNovi.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnNovi.Location = new Point(2, 31);
            this.btnNovi.Name = "btnNovi";
            this.btnNovi.Size = new System.Drawing.Size(114, 29);
            this.btnNovi.TabIndex = 454;
            this.btnNovi.TabStop = false;
            this.btnNovi.Text = "Novi";
            this.btnNovi.UseVisualStyleBackColor = false;
            this.btnNovi.Visible = false;
            this.btnNovi.Click += new System.EventHandler(this.btnNovi_Click);
            // 
            // epDugmeNew1
            // 
            this.epDugmeNew1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.epDugmeNew1.DefColor = false;
            this.epDugmeNew1.Enabled = false;
            this.epDugmeNew1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.epDugmeNew1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.epDugmeNew1.ForeColor = System.Drawing.Color.White;
            this.epDugmeNew1.Location = new System.Drawing.Point(1700, 134);
            this.epDugmeNew1.mojDefColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.epDugmeNew1.mojDefForeColor = System.Drawing.Color.White;
            this.epDugmeNew1.Name = "epDugmeNew1";
            this.epDugmeNew1.pBojaOkvira = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.epDugmeNew1.pIdLexeme = 533;
            this.epDugmeNew1.pKojiRpt = null;
            this.epDugmeNew1.pKoristimFlatStyle = false;
            this.epDugmeNew1.Size = new System.Drawing.Size(100, 30);
            this.epDugmeNew1.TabIndex = 3;
            this.epDugmeNew1.TabStop = false;
            this.epDugmeNew1.Text = "Brisanje";
            this.epDugmeNew1.TextAlternative = "";
            this.epDugmeNew1.UseVisualStyleBackColor = false;
            this.epDugmeNew1.Visible = false;
            this.epDugmeNew1.XButtonImage = null;
            this.epDugmeNew1.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.epDugmeNew1.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.epDugmeNew1.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.epDugmeNew1.XLockedImage = null;
            // 
            // btnIzlaz
            // 
            this.btnIzlaz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnIzlaz.DefColor = false;
            this.btnIzlaz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIzlaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnIzlaz.ForeColor = System.Drawing.Color.White;
            this.btnIzlaz.Location = new System.Drawing.Point(2, 123);
            this.btnIzlaz.mojDefColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnIzlaz.mojDefForeColor = System.Drawing.Color.White;
            this.btnIzlaz.Name = "btnIzlaz";
            this.btnIzlaz.pBojaOkvira = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnIzlaz.pIdLexeme = 10;
            this.btnIzlaz.pKojiRpt = null;
            this.btnIzlaz.pKoristimFlatStyle = false;
            this.btnIzlaz.Size = new System.Drawing.Size(114, 30);
            this.btnIzlaz.TabIndex = 4;
            this.btnIzlaz.TabStop = false;
            this.btnIzlaz.Text = "&Izlaz";
            this.btnIzlaz.TextAlternative = "";
            this.btnIzlaz.UseVisualStyleBackColor = false;
            this.btnIzlaz.XButtonImage = null;
            this.btnIzlaz.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.btnIzlaz.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.btnIzlaz.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.btnIzlaz.XLockedImage = null;
            this.btnIzlaz.Click += new System.EventHandler(this.btnIzlaz_Click);
            // 
            // epIncrementVSL
            // 
            this.epIncrementVSL.BackColor = System.Drawing.Color.Silver;
            this.epIncrementVSL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.epIncrementVSL.GRID_VISIBLE = true;
            this.epIncrementVSL.ID_POLJE = "fk_id";
            this.epIncrementVSL.JPARAMINT = 0;
            this.epIncrementVSL.Location = new System.Drawing.Point(554, 13);
            this.epIncrementVSL.MOZE_JOKER = false;
            this.epIncrementVSL.Name = "epIncrementVSL";
            this.epIncrementVSL.NAZIV_POLJE = "naziv";
            this.epIncrementVSL.PODATAK_POLJE = "Podatak";
            this.epIncrementVSL.SIFRA_POLJE = "sifra";
            this.epIncrementVSL.Size = new System.Drawing.Size(332, 25);
            this.epIncrementVSL.TabIndex = 1;
            // 
            // labVrstaDokumenta
            // 
            this.labVrstaDokumenta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labVrstaDokumenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labVrstaDokumenta.ForeColor = System.Drawing.Color.Black;
            this.labVrstaDokumenta.Location = new System.Drawing.Point(458, 13);
            this.labVrstaDokumenta.Name = "labVrstaDokumenta";
            this.labVrstaDokumenta.Size = new System.Drawing.Size(93, 24);
            this.labVrstaDokumenta.TabIndex = 446;
            this.labVrstaDokumenta.Text = "vrsta dokument :";
            this.labVrstaDokumenta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // epIncrementOJ
            // 
            this.epIncrementOJ.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.epIncrementOJ.BackColor = System.Drawing.Color.Silver;
            this.epIncrementOJ.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.epIncrementOJ.GRID_VISIBLE = true;
            this.epIncrementOJ.ID_POLJE = "fk_id";
            this.epIncrementOJ.JPARAMINT = 0;
            this.epIncrementOJ.Location = new System.Drawing.Point(153, 13);
            this.epIncrementOJ.MOZE_JOKER = false;
            this.epIncrementOJ.Name = "epIncrementOJ";
            this.epIncrementOJ.NAZIV_POLJE = "naziv";
            this.epIncrementOJ.PODATAK_POLJE = "Podatak";
            this.epIncrementOJ.SIFRA_POLJE = "sifra";
            this.epIncrementOJ.Size = new System.Drawing.Size(273, 25);
            this.epIncrementOJ.TabIndex = 0;
            // 
            // labOrgJedinica
            // 
            this.labOrgJedinica.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.labOrgJedinica.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labOrgJedinica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labOrgJedinica.ForeColor = System.Drawing.Color.Black;
            this.labOrgJedinica.Location = new System.Drawing.Point(25, 13);
            this.labOrgJedinica.Name = "labOrgJedinica";
            this.labOrgJedinica.Size = new System.Drawing.Size(125, 24);
            this.labOrgJedinica.TabIndex = 448;
            this.labOrgJedinica.Text = "organizaciona jedinica :";
            this.labOrgJedinica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(25, 128);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(250, 27);
            this.label5.TabIndex = 451;
            this.label5.Text = "datum popisa :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbUslovKojiDatum
            // 
            this.cbUslovKojiDatum.BackColor = System.Drawing.Color.LightGray;
            this.cbUslovKojiDatum.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbUslovKojiDatum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUslovKojiDatum.FlatStyle = FlatStyle.Flat;
            this.cbUslovKojiDatum.FormattingEnabled = true;
            this.cbUslovKojiDatum.Location = new System.Drawing.Point(104, 131);
            this.cbUslovKojiDatum.Name = "cbUslovKojiDatum";
            this.cbUslovKojiDatum.Size = new System.Drawing.Size(46, 21);
            this.cbUslovKojiDatum.TabelaCombo = null;
            this.cbUslovKojiDatum.TabIndex = 452;
            // 
            // btnBrisanjePotvrdi
            // 
            this.btnBrisanjePotvrdi.BackColor = System.Drawing.Color.IndianRed;
            this.btnBrisanjePotvrdi.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnBrisanjePotvrdi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrisanjePotvrdi.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnBrisanjePotvrdi.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnBrisanjePotvrdi.Location = new System.Drawing.Point(180, 684);
            this.btnBrisanjePotvrdi.Name = "btnBrisanjePotvrdi";
            this.btnBrisanjePotvrdi.Size = new System.Drawing.Size(161, 35);
            this.btnBrisanjePotvrdi.TabIndex = 455;
            this.btnBrisanjePotvrdi.TabStop = false;
            this.btnBrisanjePotvrdi.Text = "Potvrdi brisanje";
            this.btnBrisanjePotvrdi.UseVisualStyleBackColor = false;
            this.btnBrisanjePotvrdi.Click += new System.EventHandler(this.btnBrisanjePotvrdi_Click);
            // 
            // btnBrisanjeOdustani
            // 
            this.btnBrisanjeOdustani.BackColor = System.Drawing.Color.Gainsboro;
            this.btnBrisanjeOdustani.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnBrisanjeOdustani.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrisanjeOdustani.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnBrisanjeOdustani.ForeColor = System.Drawing.Color.Black;
            this.btnBrisanjeOdustani.Location = new System.Drawing.Point(678, 684);
            this.btnBrisanjeOdustani.Name = "btnBrisanjeOdustani";
            this.btnBrisanjeOdustani.Size = new System.Drawing.Size(161, 35);
            this.btnBrisanjeOdustani.TabIndex = 456;
            this.btnBrisanjeOdustani.TabStop = false;
            this.btnBrisanjeOdustani.Text = BTN_DIALOG_EXCEL_CANCEL;
            this.btnBrisanjeOdustani.UseVisualStyleBackColor = false;
            this.btnBrisanjeOdustani.Click += new System.EventHandler(this.btnBrisanjeOdustani_Click);
            // 
            // panelBrisanje
            // 
            this.panelBrisanje.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelBrisanje.BorderStyle = BorderStyle.FixedSingle;
            this.panelBrisanje.Controls.Add(this.lbMessageBrisanje);
            this.panelBrisanje.Controls.Add(this.lbHeaderBrisanje);
            this.panelBrisanje.Location = new System.Drawing.Point(1, 283);
            this.panelBrisanje.Name = "panelBrisanje";
            this.panelBrisanje.Size = new System.Drawing.Size(1016, 127);
            this.panelBrisanje.TabIndex = 457;
            // 
            // lbMessageBrisanje
            // 
            this.lbMessageBrisanje.AutoSize = true;
            this.lbMessageBrisanje.Font = new System.Drawing.Font("Microsoft Sans Serif", 15f, FontStyle.Bold);           
            this.lbMessageBrisanje.Location = new System.Drawing.Point(272, 63);
            this.lbMessageBrisanje.Name = "lbMessageBrisanje";
            this.lbMessageBrisanje.Size = new System.Drawing.Size(496, 25);
            this.lbMessageBrisanje.TabIndex = 1;
            this.lbMessageBrisanje.Text = "Markirani slogovi iz tabele biće obrisani. Nаstaviti?";
            // 
            // lbHeaderBrisanje
            // 
            this.lbHeaderBrisanje.BackColor = System.Drawing.Color.IndianRed;
            this.lbHeaderBrisanje.BorderStyle = BorderStyle.FixedSingle;
            this.lbHeaderBrisanje.ForeColor = System.Drawing.Color.White;
            this.lbHeaderBrisanje.Location = new System.Drawing.Point(1, 1);
            this.lbHeaderBrisanje.Name = "lbHeaderBrisanje";
            this.lbHeaderBrisanje.Size = new System.Drawing.Size(1012, 23);
            this.lbHeaderBrisanje.TabIndex = 0;
            this.lbHeaderBrisanje.Text = "Brisanje obeleženih slogova...";
            this.lbHeaderBrisanje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labSort
            // 
            this.labSort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSort.Location = new System.Drawing.Point(458, 128);
            this.labSort.Name = "labSort";
            this.labSort.Size = new System.Drawing.Size(439, 27);
            this.labSort.TabIndex = 458;
            this.labSort.Text = "sortiranje:";
            this.labSort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbSort
            // 
            this.cbSort.BackColor = System.Drawing.Color.LightGray;
            this.cbSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSort.FlatStyle = FlatStyle.Flat;
            this.cbSort.FormattingEnabled = true;
            this.cbSort.Location = new System.Drawing.Point(554, 131);
            this.cbSort.Name = "cbSort";
            this.cbSort.Size = new System.Drawing.Size(193, 21);
            this.cbSort.TabelaCombo = null;
            this.cbSort.TabIndex = 459;
            // 
            // cbOrder
            // 
            this.cbOrder.BackColor = System.Drawing.Color.LightGray;
            this.cbOrder.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrder.FlatStyle = FlatStyle.Flat;
            this.cbOrder.FormattingEnabled = true;
            this.cbOrder.Location = new System.Drawing.Point(750, 131);
            this.cbOrder.Name = "cbOrder";
            this.cbOrder.Size = new System.Drawing.Size(144, 21);
            this.cbOrder.TabelaCombo = null;
            this.cbOrder.TabIndex = 460;
            // 
            // labStatusInfo
            // 
            this.labStatusInfo.BojaBackDefault = System.Drawing.SystemColors.Control;
            this.labStatusInfo.BojaFadeIn = System.Drawing.SystemColors.Info;
            this.labStatusInfo.BojaFadeOut = System.Drawing.Color.DimGray;
            this.labStatusInfo.BojaStatic = System.Drawing.Color.Black;
            this.labStatusInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labStatusInfo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labStatusInfo.ForeColor = System.Drawing.Color.Black;
            this.labStatusInfo.Location = new System.Drawing.Point(25, 87);
            this.labStatusInfo.Name = "labStatusInfo";
            this.labStatusInfo.Size = new System.Drawing.Size(872, 40);
            this.labStatusInfo.TabIndex = 461;
            this.labStatusInfo.Text = "NE POSTOJE DEFINISANI PLANIRANI POPISI";
            this.labStatusInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labStatusInfo.Visible = false;
            // 
            // tbDatum
            // 
            this.tbDatum.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.tbDatum.DaLiBrisemSadrzaj = false;
            this.tbDatum.DaLiFocus = false;
            this.tbDatum.DecMaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.tbDatum.DecMinValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            -2147483648});
            this.tbDatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.tbDatum.IzlazEnter = false;
            this.tbDatum.Location = new System.Drawing.Point(153, 130);
            this.tbDatum.Mask = RControls.UI.Controls.WEditBox_Mask.Datum;
            this.tbDatum.Name = "tbDatum";
            this.tbDatum.Size = new System.Drawing.Size(120, 23);
            this.tbDatum.TabIndex = 2;
            this.tbDatum.Text = "31.03.2003";
            this.tbDatum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbDatum.UpozoravajOPogresnojPoslovnojGodini = false;
            // 
            // FrmOrgJedinicaPlanPopisa
            // 
            this.ClientSize = new System.Drawing.Size(1018, 739);
            this.Controls.Add(this.tbDatum);
            this.Controls.Add(this.labStatusInfo);
            this.Controls.Add(this.cbOrder);
            this.Controls.Add(this.cbSort);
            this.Controls.Add(this.labSort);
            this.Controls.Add(this.panelBrisanje);
            this.Controls.Add(this.cbUslovKojiDatum);
            this.Controls.Add(this.epIncrementOJ);
            this.Controls.Add(this.epIncrementVSL);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labOrgJedinica);
            this.Controls.Add(this.labVrstaDokumenta);
            this.Controls.Add(this.epPanelPodlogaLite2);
            this.Controls.Add(this.dgUgovori);
            this.Controls.Add(this.btnBrisanjePotvrdi);
            this.Controls.Add(this.btnBrisanjeOdustani);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "FrmOrgJedinicaPlanPopisa";
            this.pIdLexeme = 13225;
            EpHelp.SetShowHelp(this, false);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PLANIRANI POPISI";
            this.Load += new System.EventHandler(this.Rpt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUgovori)).EndInit();
            this.epPanelPodlogaLite2.ResumeLayout(false);
            this.panelBrisanje.ResumeLayout(false);
            this.panelBrisanje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDatum)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Disposes the designer container that owns timer1, then the base form.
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
        /// Leaves constructor mode, drops out of delete mode, then applies the rights and
        /// configuration checks. The order matters: setting FLAG_DA_LI_BRISANJE runs BrisanjeMode,
        /// which makes the edit buttons visible. Only the lines after it hide those buttons again
        /// for users without rights.
        /// </summary>
        private void Rpt_Load(object sender, System.EventArgs e)
        {
            if (this.DesignMode)
                return;

            // Must come before the flag assignment; while jeLoad is true the setter skips
            // BrisanjeMode and the delete panel would stay on screen.
            jeLoad = false;
            // TabelaPlanPopisa is still null here, so BrisanjeMode's row loop fails inside its try
            // and only the visibility and size part takes effect.
            FLAG_DA_LI_BRISANJE = false;

            // Editing is allowed only at head office and only for users holding the update right.
            bool pravoUpisa = EpAplUtilities.EpDaLiSamHeadOffice && Init.AktivanKorisnik.GetAktivniKorisnik.ImaPravo(_PRAVO_AZURIRANJA_PLANIRANI_POPIS);
            btnNovi.Visible = pravoUpisa;
            btnBrisanje.Visible = pravoUpisa;
            btnExcel.Visible = pravoUpisa;

            // Outside head office, a failed data check puts the no-plans text on the status label
            // and stops its blinking.
            if (!EpAplUtilities.EpDaLiSamHeadOffice)
            {
                if (!new PlanPopisaInterniPrebacajOrgJedinicaFactory().DaLiKontrolaPodatak())
                {
                    this.labStatusInfo.Text = "NE POSTOJE DEFINISANI PLANIRANI POPISI";
                    this.labStatusInfo.StatusLabele = EpControls.Kontrole.epBlinkingLabel.Status.Stop;
                }
            }

            // With rights but without configured document types, only adding is hidden; deletion
            // and Excel stay available.
            if (pravoUpisa)
            { 
                if (!new PlanPopisaInterniPrebacajOrgJedinicaFactory().DaLiKontrolaKonfiguracija())
                {
                    btnNovi.Visible = false;                    
                    this.labStatusInfo.Text = "Nisu definisana dokumenta planiranih popisa /SS#6348/. Unos neće biti dostupan.";
                    this.labStatusInfo.StatusLabele = EpControls.Kontrole.epBlinkingLabel.Status.Stop;
                }
            }
        }

        /// <summary>
        /// Reloads the list. It sends the company, language, both lookup strings, the date and the
        /// '=' or '&gt;' condition to the list procedure, then copies and binds the first result
        /// table. Finally it reapplies the chosen sort, which is needed because the new table's
        /// view starts unsorted.
        /// </summary>
        private void metodPlanPopisa()
        {
            // The date goes as yyyy-MM-ddTHH:mm:ss text, so it does not depend on the UI culture
            // used to display tbDatum.
            object[,] param = new object[,]
                {
                    {"@sifra_preduzeca",Init.AktivnoPreduzece.Sifra},
                    {"@jezik_id",Init.AktivanJezik.ID},
                    {"@Fk_VrstaDokumenta",PARAMETAR_PODACI_VSL},
                    {"@Fk_OrgJedinica",PARAMETAR_PODACI_ORGJEDINICA},                    
                    {"@datum",Konverter.KonvertujObjekatDatum(tbDatum.Text).ToString("yyyy-MM-ddTHH:mm:ss")},
                    {"@datumKojiUslov",cbUslovKojiDatum.SelectedIndex}
                };

            molimSacekajte1.Visible = true;
            DataSet ds = epDataObjects.KreirajDatasetPodaci(sp_PageOrgJedinicaPlanPopisa, param);
            molimSacekajte1.Visible = false;

            // Copy detaches the table from the returned DataSet, and the table takes the procedure
            // name as its TableName.
            TabelaPlanPopisa = ds.Tables[0].Copy();
            TabelaPlanPopisa.TableName = sp_PageOrgJedinicaPlanPopisa;

            // The first call builds the columns; every call rebinds the grid to the new table's
            // DefaultView.
            TableStylesDataGridViewPlanPopisa(PrviPutTableStylesDataGridViewPlanPopisa);

            labStatusInfo.StatusLabele = EpControls.Kontrole.epBlinkingLabel.Status.Green;
            FilterPlanPopisa();
            TabelaPlanPopisa.DefaultView.Sort = VratiKolonuSortPrviGrid(cbSort.SelectedIndex, VratiSmerSort(cbOrder.SelectedIndex));
        }

        /// <summary>
        /// Styles the grid and adds its columns on the first call only. Every call then binds the
        /// grid to the current table's view and clears the first-time flag.
        /// </summary>
        private void TableStylesDataGridViewPlanPopisa(bool _PrviPut)
        {
            Font konacaFont = new Font("Microsoft Sans Serif", 7.5f, FontStyle.Regular);

            if (_PrviPut)
            {
                DataGridViewCellStyle ColumnHeaderStyle = dgUgovori.ColumnHeadersDefaultCellStyle;
                ColumnHeaderStyle.BackColor = System.Drawing.Color.Gray;
                ColumnHeaderStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
                ColumnHeaderStyle.Font = konacaFont;

                this.dgUgovori.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                this.dgUgovori.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
                // ColumnHeadersHeight is ignored while the size mode is AutoSize, as the designer
                // sets it. The mode is therefore switched to EnableResizing before the height of
                // 25 is applied and to DisableResizing after it.
                this.dgUgovori.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                this.dgUgovori.ColumnHeadersHeight = 25;
                this.dgUgovori.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.dgUgovori.CellBorderStyle = DataGridViewCellBorderStyle.Single;
                this.dgUgovori.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.dgUgovori.MultiSelect = false;

                this.dgUgovori.BackgroundColor = System.Drawing.Color.Gainsboro;
                this.dgUgovori.GridColor = System.Drawing.Color.DimGray;

                this.dgUgovori.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.dgUgovori.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                this.dgUgovori.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(200, 200, 200);

                this.dgUgovori.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
                this.dgUgovori.RowHeadersDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
                this.dgUgovori.RowHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(200, 200, 200);
                this.dgUgovori.RowHeadersWidth = 8;
                this.dgUgovori.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

                dgUgovori.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn tccSifraOrgJedinica = new DataGridViewTextBoxColumn();
                tccSifraOrgJedinica.SortMode = DataGridViewColumnSortMode.NotSortable;
                tccSifraOrgJedinica.ReadOnly = true;
                tccSifraOrgJedinica.DataPropertyName = Mapping_Sifra_OrgJedinica;
                tccSifraOrgJedinica.Width = 80;
                tccSifraOrgJedinica.HeaderText = Header_Sifra_OrgJedinica;
                tccSifraOrgJedinica.Resizable = DataGridViewTriState.False;
                tccSifraOrgJedinica.DefaultCellStyle.Alignment = (DataGridViewContentAlignment.MiddleLeft);
                this.dgUgovori.Columns.Add(tccSifraOrgJedinica);

                DataGridViewTextBoxColumn tccNazivOrgJedinica = new DataGridViewTextBoxColumn();
                tccNazivOrgJedinica.SortMode = DataGridViewColumnSortMode.NotSortable;
                tccNazivOrgJedinica.ReadOnly = true;
                tccNazivOrgJedinica.DataPropertyName = Mapping_Naziv_OrgJedinica;
                tccNazivOrgJedinica.Width = 300;
                tccNazivOrgJedinica.HeaderText = Header_Naziv_OrgJedinica;
                tccNazivOrgJedinica.Resizable = DataGridViewTriState.False;
                tccNazivOrgJedinica.DefaultCellStyle.Alignment = (DataGridViewContentAlignment.MiddleLeft);
                this.dgUgovori.Columns.Add(tccNazivOrgJedinica);

                DataGridViewTextBoxColumn tccAlfaSifraVSL = new DataGridViewTextBoxColumn();
                tccAlfaSifraVSL.SortMode = DataGridViewColumnSortMode.NotSortable;
                tccAlfaSifraVSL.ReadOnly = true;
                tccAlfaSifraVSL.DataPropertyName = Mapping_Alfa_Sifra_VrstaDokument;
                tccAlfaSifraVSL.Width = 110;
                tccAlfaSifraVSL.HeaderText = Header_Alfa_Sifra_VrstaDokument;
                tccAlfaSifraVSL.Resizable = DataGridViewTriState.False;
                tccAlfaSifraVSL.DefaultCellStyle.Alignment = (DataGridViewContentAlignment.MiddleLeft);
                this.dgUgovori.Columns.Add(tccAlfaSifraVSL);

                DataGridViewTextBoxColumn tccNazivVSL = new DataGridViewTextBoxColumn();
                tccNazivVSL.SortMode = DataGridViewColumnSortMode.NotSortable;
                tccNazivVSL.ReadOnly = true;
                tccNazivVSL.DataPropertyName = Mapping_Naziv_VrstaDokument;
                tccNazivVSL.Width = 300;
                tccNazivVSL.HeaderText = Header_Naziv_VrstaDokument;
                tccNazivVSL.Resizable = DataGridViewTriState.False;
                tccNazivVSL.DefaultCellStyle.Alignment = (DataGridViewContentAlignment.MiddleLeft);
                this.dgUgovori.Columns.Add(tccNazivVSL);

                DataGridViewTextBoxColumn tccDatum = new DataGridViewTextBoxColumn();
                tccDatum.SortMode = DataGridViewColumnSortMode.NotSortable;
                tccDatum.ReadOnly = true;
                tccDatum.DataPropertyName = Mapping_Datum;
                tccDatum.Width = 105;
                tccDatum.HeaderText = Header_Datum;
                tccDatum.Resizable = DataGridViewTriState.False;
                tccDatum.DefaultCellStyle.Alignment = (DataGridViewContentAlignment.MiddleCenter);
                tccDatum.DefaultCellStyle.Format = "dd.MM.yyyy";
                this.dgUgovori.Columns.Add(tccDatum);

                // The marker column is added last, which gives it index 5 for
                // ROW_INDEX_CHECK_GRID_STAVKE. It binds to the result's Marker column and is
                // editable, but it stays hidden until BrisanjeMode enters delete mode.
                checkColumnMarker = new DataGridViewCheckBoxColumn();
                checkColumnMarker.SortMode = DataGridViewColumnSortMode.NotSortable;
                checkColumnMarker.ReadOnly = false;
                checkColumnMarker.Visible = false;
                checkColumnMarker.DataPropertyName = Mapping_Marker;
                checkColumnMarker.Width = 70;
                checkColumnMarker.HeaderText = Header_Marker;
                checkColumnMarker.ToolTipText = "Obeležite slogove koje želite da obrišete";
                checkColumnMarker.Resizable = DataGridViewTriState.False;
                checkColumnMarker.DefaultCellStyle.Alignment = (DataGridViewContentAlignment.MiddleCenter);
                this.dgUgovori.Columns.Add(checkColumnMarker);
            }
            this.dgUgovori.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            SrediGridDataGridViewGrid();

            // Binding to the DefaultView rather than the table keeps grid rows aligned with view
            // rows, which the current-row properties and the painting code index into.
            bindingSourcePlanPopisa.DataSource = TabelaPlanPopisa.DefaultView;
            dgUgovori.DataSource = bindingSourcePlanPopisa;

            PrviPutTableStylesDataGridViewPlanPopisa = false;
        }

        /// <summary>
        /// Stops the view from adding or deleting rows through the grid, so the table changes only
        /// by refreshes and marker edits.
        /// </summary>
        private void SrediGridDataGridViewGrid()
        {
            TabelaPlanPopisa.DefaultView.AllowNew = false;
            TabelaPlanPopisa.DefaultView.AllowDelete = false;
        }
        /// <summary>
        /// Calls the insert procedure with an org-unit argument, a document-type argument and a
        /// date, and wraps the outcome in Errors. btnNovi_Click passes the strings returned by its
        /// dialogs, while ImportExcel passes single ids. With messageBox false nothing is shown,
        /// which lets ImportExcel collect the results silently.
        /// </summary>
        private Errors InsertSQL(string fkoj, string fkvsl, DateTime dt, bool messageBox = false)
        {
            int result = 0;

            string sp = sp_InsertOrgJedinicaPlanPopisa;
            object[,] param = new object[,]
                {
                    {"@sifra_preduzeca",Init.AktivnoPreduzece.Sifra},                    
                    {"@kor_id",Init.AktivanKorisnik.ID},
                    {"@Fk_OrgJedinica",fkoj},
                    {"@Fk_VrstaDokument",fkvsl},
                    {"@datum",dt.ToString("yyyy-MM-ddTHH:mm:ss")},
                };

            bool passLoader = false;
            bool passLoaderGrid = false;

            // Both loader flags are off, so this call shows no loader of its own.
            DataSetErrorInfo newset = EpControls.Data.epDataObjects.KreirajDatasetErrorInfoPodaci(sp, param, passLoader, passLoaderGrid);

            // Greška se prenela kroz set
            if (newset.ErrorMessage.Length > 0)
            {
                if (messageBox)
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(newset.ErrorMessage);
                return new Errors(newset.ErrorMessage, 1, 1);
            }

            // Normalan insert
            else
            {
                try
                {
                    // The first cell of the first result table holds the number of inserted rows;
                    // a missing table or cell counts as 0.
                    result = Konverter.KonvertujObjekatInt(newset.Tables[0].Rows[0][0]);
                }
                catch
                {
                    result = 0;
                }

                string tempMsg = string.Empty;

                // Broj upisa
                if (result > 0)
                {
                    // A message is built only when rows were inserted. For example, a result of 3
                    // gives the OK text, the count line ending in ": 3" and the refresh notice;
                    // with 0 the message stays empty. ImportExcel counts a row as written only
                    // when this message is non-empty.
                    tempMsg = string.Format("{0}\n{1}: {2}\n{3}", 
                        MSG_UPIS_OK, 
                        MSG_BROJ_UPISANIH_SLOGOVA, 
                        result.ToString(),
                        MSG_REFRESH);

                    if (messageBox)
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(tempMsg);
                }
                // Success path, also when nothing was inserted; callers tell these two cases apart
                // by the message, not by the return value.
                return new Errors(tempMsg, 0, 0);
            }
        }
        /// <summary>
        /// Deletes the ids in id, a "##"-joined list, through the given procedure. A non-empty text
        /// from the call is shown to the user and gives false; an empty text gives true.
        /// </summary>
        private bool DeleteSQL(string sp, string id)
        {
            string SP = sp;
            object[,] param = new object[,]
                {
                    {"@sifra_preduzeca",Init.AktivnoPreduzece.Sifra},
                    {"@kor_id",Init.AktivanKorisnik.ID},
                    {"@Pk_Id",id}
                };
            string result = EpControls.Data.epDataObjects.AzurirajPodatakRaisError(SP, param);
            if (result.Length > 0)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(result);
                return false;
            }
            return true;
        }
        private void FilterPlanPopisa()
        {
            try
            {
            }
            catch
            {
            }
        }
        /// <summary>
        /// A double-click on the marker column header sets or clears the marker on every row of the
        /// current view, following the toggled flag.
        /// </summary>
        private void dgStavke_DoubleClick(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            jeSelektovanGridKategorije = !jeSelektovanGridKategorije;

            if (TabelaPlanPopisa != null)
            {
                try
                {
                    System.Drawing.Point pt = this.dgUgovori.PointToClient(Cursor.Position);
                    var ht = dgUgovori.HitTest(pt.X, pt.Y);
                    if (ht.Type == System.Windows.Forms.DataGridViewHitTestType.ColumnHeader)
                    {

                        if (ht.ColumnIndex == ROW_INDEX_CHECK_GRID_STAVKE)
                        {
                            foreach (DataRowView row in TabelaPlanPopisa.DefaultView)
                            {
                                row[Mapping_Marker] = jeSelektovanGridKategorije;
                            }
                        }
                        // AcceptChanges commits the marker edits so the rows are not left as
                        // modified; it runs for a double-click on any column header.
                        TabelaPlanPopisa.AcceptChanges();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Commits a checkbox edit at once, so a click writes Marker into the bound row right away
        /// instead of when the cell loses focus. btnBrisanjePotvrdi_Click and the custom painting
        /// read the row, not the cell.
        /// </summary>
        private void dgUgovori_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            if (TabelaPlanPopisa == null)
                return;

            if (TabelaPlanPopisa.DefaultView.Count == 0)
                return;

            if (dgUgovori.DataSource == null)
            {
                return;
            }
            try
            {
                if (dgUgovori.CurrentCell is DataGridViewCheckBoxCell)
                {
                    dgUgovori.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws the marker column itself. It fills the cell, draws its bottom and right grid
        /// lines, then a centered square whose fill follows the row's Marker value, and marks the
        /// paint as handled so the built-in checkbox is not drawn. Column headers get a
        /// three-colour custom paint.
        /// </summary>
        private void dataGridViewUgovori_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (DesignMode)
                return;

            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == ROW_INDEX_CHECK_GRID_STAVKE)
                {

                    // The square's side is 7 pixels less than the cell height, centered both ways.
                    // For example, a 70x22 cell gives side 15, an x offset of (70 - 15) / 2 = 27
                    // and a y offset of (22 - 15) / 2 = 3.
                    int hh = e.CellBounds.Height;
                    int cel = e.CellBounds.Height - 7;
                    int ww = e.CellBounds.Width;

                    Rectangle pravi = new Rectangle(
                        e.CellBounds.X + (ww - cel) / 2, // x
                        e.CellBounds.Y + (hh - cel) / 2, // y
                        cel, // duzina
                        cel); // visina

                    using (System.Drawing.SolidBrush Brush_celija = new SolidBrush(dgUgovori.GridColor))
                    using (SolidBrush cellboundsbrush = new SolidBrush(e.CellStyle.BackColor))
                    using (System.Drawing.Pen Pen_celija = new Pen(Brush_celija))
                    {
                        e.Graphics.FillRectangle(cellboundsbrush, e.CellBounds);
                        e.Graphics.DrawLine(Pen_celija, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        e.Graphics.DrawLine(Pen_celija, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);

                        try
                        {
                            // The value is read from the view row at the grid row's index; a value
                            // that is not true, or cannot be read, draws the empty box.
                            if (Konverter.KonvertujObjekatBool(TabelaPlanPopisa.DefaultView[e.RowIndex][Mapping_Marker]))
                            {
                                e.Graphics.FillRectangle(xRectMark, pravi);
                                e.Graphics.DrawRectangle(xBorderMark, pravi);
                            }
                            else
                            {
                                e.Graphics.FillRectangle(xRectBlanc, pravi);
                                e.Graphics.DrawRectangle(xBorderBlanc, pravi);
                            }
                        }
                        catch
                        {
                        }
                    }
                    e.Handled = true;
                }
            }
            catch
            {
            }
            try
            {
                // Applies to the header cells of every column, separately from the marker drawing
                // above.
                if (e.RowIndex == -1)
                {
                    dgUgovori.EpH_CustomPaintColumnHeader(e, new Color[] { Color.Silver, Color.WhiteSmoke, Color.Silver });
                }
            }
            catch
            {
            }
        }
        private void tbBrojUgovora_TextChanged(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            FilterPlanPopisa();
        }

        /// <summary>
        /// Runs the full reload; other handlers call it with null arguments to refresh after a
        /// change.
        /// </summary>
        private void btnRefresh_Click(System.Object sender, System.EventArgs e)
        {
            if (DesignMode)
                return;

            metodPlanPopisa();
        }

        /// <summary>
        /// Adds entries in three steps: a dialog for date and document types, a check that the date
        /// is not before 2000, and a dialog for choosing org units. Cancelling or choosing no units
        /// stops before the insert. On success the filters are reset to the new date and the list
        /// is reloaded so the new entries show.
        /// </summary>
        private void btnNovi_Click(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            string DatumPlanPopisa = string.Empty;
            string VSLs = string.Empty;
            string Params = string.Empty;
            bool DaLiOdustao = false;

            using (FrmOrgJedinicaPlanPopisaInsert f = new FrmOrgJedinicaPlanPopisaInsert())
            {
                f.ShowDialog(this);
                DatumPlanPopisa = f.VRATI_DATUM_PLANIRANI_POPIS;
                VSLs = f.VRATI_VSLS;
                DaLiOdustao = f.VRATI_DA_LI_ODUSTAO;
            }

            if (DaLiOdustao)
                return;

            // For example, a date in 1999 shows the wrong-date message and nothing is written.
            if (Konverter.KonvertujObjekatDatum(DatumPlanPopisa).Year < 2000)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku("Pogrešan datum. Upis obustavljen.");
            }
            else
            {
                // izbor organizacionih jedinica
                using (frmOrgJedinicaAutomatskiUpdateKaseKonfiguracijaPriprema f = new frmOrgJedinicaAutomatskiUpdateKaseKonfiguracijaPriprema(" - Planirani popisi"))
                {
                    f.ShowDialog(this);
                    Params = f.VRATI_PARAMS;
                }

                if (Params.Length == 0)
                    return;

                // ReturnValue 0 means the procedure raised no error. With messageBox true,
                // InsertSQL has already shown either the error or the inserted count.
                if (InsertSQL(Params, VSLs, Konverter.KonvertujObjekatDatum(DatumPlanPopisa), true).ReturnValue == 0)
                {
                    epIncrementOJ.PerformBrisiListuClick();
                    epIncrementVSL.PerformBrisiListuClick();
                    tbDatum.Text = Konverter.KonvertujObjekatDatum(DatumPlanPopisa).ToShortDateString();

                    // refresh == select
                    btnRefresh_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Enters delete mode only when the current row has a positive Pk_Id; otherwise it shows a
        /// message. Entering the mode pre-marks that row.
        /// </summary>
        private void btnBrisanje_Click(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            if (PPP_FK_PLAN_POPISA < 1)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(2));
            }
            else
                FLAG_DA_LI_BRISANJE = true;
        }

        /// <summary>
        /// Collects the Pk_Id of marked rows in the current view, joins them with "##" and deletes
        /// them in one call. With nothing marked it shows a message and stays in delete mode. After
        /// a delete attempt, whether it succeeds or not, delete mode ends. On success the list is
        /// reloaded first, so BrisanjeMode then clears markers on the fresh table.
        /// </summary>
        private void btnBrisanjePotvrdi_Click(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            string ids = string.Empty;

            foreach (DataRowView row in TabelaPlanPopisa.DefaultView)
            {
                if (Konverter.KonvertujObjekatBool(row[Mapping_Marker]))
                    ids += row[Mapping_Pk_Id].ToString() + "##";
            }

            if (ids.Length == 0)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(3764));
                return;
            }
            else
            {
                // Drops the trailing separator; for example, "12##15##" becomes "12##15".
                ids = ids.TrimEnd(ZaTrim);

                if (DeleteSQL(sp_DeleteOrgJedinicaPlanPopisa, ids))
                {
                    this.btnRefresh_Click(null, null);
                }
                FLAG_DA_LI_BRISANJE = false;
            }
        }

        private void btnBrisanjeOdustani_Click(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            FLAG_DA_LI_BRISANJE = false;
        }

        /// <summary>
        /// Offers template creation or import; Cancel does nothing. The clicked flag makes repeated
        /// clicks return while a choice is being handled, and it is reset after the chosen action
        /// returns.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            if (clicked)
                return;     
            clicked = true;
            DialogResult res = Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziPitanjeDaNeOdustani(MSG_DIALOG_EXCEL, BTN_DIALOG_EXCEL_YES, BTN_DIALOG_EXCEL_NO, BTN_DIALOG_EXCEL_CANCEL);
            if (res == DialogResult.Yes)
            {
                molimSacekajte1.Visible = true;
                CreateExcelC1.GenerateExcelVoidTableHeader(DT_EXCEL_TEMPLATE, nazivFajla, CreateExcelC1.GenerateExcelVoidTableHeaderStatus.Na5RedGenerisiHeader, 65000);
                molimSacekajte1.Visible = false;
            }
            if (res == DialogResult.No)
            {
                molimSacekajte1.Visible = true;
                ImportExcel();
                molimSacekajte1.Visible = false;
            }
            clicked = false;
        }
        /// <summary>
        /// Adds the progress bar and Excel button to the form in code. It builds the three-column
        /// template in the column order ImportExcel reads and loads the accepted document types.
        /// </summary>
        private void InitExcel()
        {
            this.Controls.Add(this.pb_ARTIKLI_Masovno);
            this.Controls.Add(this.btnExcel);
            pb_ARTIKLI_Masovno.BackColor = SystemColors.Window;
            pb_ARTIKLI_Masovno.BorderStyle = BorderStyle.FixedSingle;
            pb_ARTIKLI_Masovno.FontLabel = new Font("Microsoft Sans Serif", 8.75f);
            pb_ARTIKLI_Masovno.ForeColor = Color.FromArgb(163, 206, 173);
            pb_ARTIKLI_Masovno.LexemaZavrseno = "završeno";
            pb_ARTIKLI_Masovno.Location = new Point(312, 386);
            pb_ARTIKLI_Masovno.MessageProgressBar = "Import podataka u toku...";
            pb_ARTIKLI_Masovno.Name = "pb_ARTIKLI_Masovno";
            pb_ARTIKLI_Masovno.Percentage = 0;
            pb_ARTIKLI_Masovno.Size = new Size(_PRAVO_AZURIRANJA_PLANIRANI_POPIS, 16);
            pb_ARTIKLI_Masovno.TabIndex = 358;
            pb_ARTIKLI_Masovno.TabStop = false;
            pb_ARTIKLI_Masovno.Visible = false;
            pb_ARTIKLI_Masovno.BringToFront();

            btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExcel.Font = new System.Drawing.Font("Tahoma", 8.25f);
            btnExcel.ForeColor = System.Drawing.Color.Black;
            btnExcel.Name = "btnExcel";
            btnExcel.TabIndex = 600;
            btnExcel.TabStop = false;
            btnExcel.Text = "Excel";
            btnExcel.UseVisualStyleBackColor = false;
            btnExcel.Click += new EventHandler(btnExcel_Click);
            // Placed just right of the date label and made as tall as it.
            btnExcel.Location = new Point(this.label5.Location.X + this.label5.Width + 2, this.label5.Location.Y);
            btnExcel.Size = new System.Drawing.Size(150, this.label5.Height);


            // Template columns are org-unit code, VSL alpha code and date. The names are padded
            // with spaces only for the header, because the import reads cells by position 0, 1 and
            // 2, not by name.
            DT_EXCEL_TEMPLATE.Columns.Add(Header_Sifra_OrgJedinica + new string(' ', 50), typeof(int));
            DT_EXCEL_TEMPLATE.Columns.Add(Header_Alfa_Sifra_VrstaDokument + new string(' ', 13), typeof(string));
            DT_EXCEL_TEMPLATE.Columns.Add(Header_Datum + new string(' ', 10), typeof(DateTime));

            DT_EXCEL_TEMPLATE.TableName = nazivFajla;

            // dokumenti planiranih popisa
            vrsteDokumenta6348 = EpControls.Misc.PlanPopisaInterniPrebacajOrgJedinicaFactory.VratiVrstaDokumentaPlaniraniPopisi();
        }

        #region PROGRESS BAR

        /// <summary>
        /// Rounds a row count up to the next multiple of 100 so the rows-per-percent step is a
        /// whole number; for example, 250 gives 300 and 300 stays 300. Counts under 100 are
        /// returned unchanged.
        /// </summary>
        private int TempBrojSlogova(int kolikoslogova)
        {
            int tempSlogovi = 0;
            int tempOstatak = 0;

            if (kolikoslogova < 100)
                return kolikoslogova;

            tempOstatak = kolikoslogova % 100;
            if (tempOstatak != 0)
            {
                tempSlogovi = 100 - tempOstatak;
                tempSlogovi += kolikoslogova;
            }
            else
                tempSlogovi = kolikoslogova;

            return tempSlogovi;
        }
        /// <summary>
        /// Rows per percent: 300 gives 3, and any count under 100 gives 0, which
        /// PerformStepProgressBar treats as the small-run case.
        /// </summary>
        private int StepProgressBar(int koliko)
        {
            int temp = 0;

            temp = koliko / 100;

            return temp;
        }
        /// <summary>
        /// The same ratio as a decimal, for example 0.4 for 40; InitProgressBar inverts it into
        /// percent per row.
        /// </summary>
        private decimal StepProgressBardec(int koliko)
        {
            decimal temp = 0;

            temp = (decimal)koliko / 100;

            return temp;
        }

        /// <summary>
        /// Advances the bar by one row. For 100 or more rows, x rises by one every korak rows and
        /// is shown while under 100; 300 rows with korak 3 move one percent every third row. For
        /// smaller runs each row adds the whole part of temp: 40 rows give temp 2.5, so 2 per row
        /// and 80 after the last row, and ProgressBarFinalize then sets 100.
        /// </summary>
        private void PerformStepProgressBar(EpControls.Kontrole.EpProgressBar pbr)
        {
            iBrojacRedova = iBrojacRedova + 1;

            if (korak >= 1)
            {
                if (iBrojacRedova % korak == 0)
                {
                    x = x + 1;
                    if (x < 100)
                        pbr.Percentage = x;
                }
            }
            else
            {
                tempint = (int)temp;
                x = x + 1;

                int tempy = x * tempint;

                if (tempy > 99)
                    pbr.Percentage = 100;
                else
                    pbr.Percentage = tempy;
            }
        }


        /// <summary>
        /// Resets the counters, derives the step values from the row count and zeroes the bar.
        /// rowsCount must be positive, because 0 makes korakdec 0 and 1 / korakdec then throws.
        /// </summary>
        private void InitProgressBar(int rowsCount, EpControls.Kontrole.EpProgressBar pbr, bool DaLiBrisanje = false)
        {
            iBrojacRedova = 0;
            x = 0;
            xKolikoSlogova = rowsCount;
            brSlogova = TempBrojSlogova(xKolikoSlogova);
            korak = StepProgressBar(brSlogova);
            korakdec = StepProgressBardec(brSlogova);
            temp = 1 / korakdec;

            tempint = 0;
            

            pbr.Percentage = 0;
            pbr.MessageProgressBar = GetTextLekseme(12817) + "...";
        }

        /// <summary>
        /// Same setup as InitProgressBar with a different message lexeme; the same positive-count
        /// rule applies.
        /// </summary>
        private void InitProgressBarKontrola(int rowsCount, EpControls.Kontrole.EpProgressBar pbr)
        {
            iBrojacRedova = 0;
            x = 0;
            xKolikoSlogova = rowsCount;
            brSlogova = TempBrojSlogova(xKolikoSlogova);
            korak = StepProgressBar(brSlogova);
            korakdec = StepProgressBardec(brSlogova);
            temp = 1 / korakdec;
            tempint = 0;
          

            pbr.Percentage = 0;
            pbr.MessageProgressBar = GetTextLekseme(14409) + "...";
        }

        /// <summary>
        /// Shows the bar as complete with the finishing caption.
        /// </summary>
        private void ProgressBarFinalize(EpControls.Kontrole.EpProgressBar pbr)
        {
            pbr.Percentage = 100;
            pbr.MessageProgressBar = BazneFunkcije.bfMojCaption("892") + "...";
        }
        #endregion
        /// <summary>
        /// Imports plan entries from an Excel file. The import library loads a file from the
        /// download folder, and the sheet must have exactly three columns. After skipping the
        /// header row, each row's org-unit code and VSL code are resolved to ids, its date is
        /// checked, and valid rows are inserted one at a time. Rows that fail are collected into
        /// one report. If any row was inserted, the date filter is set to the earliest inserted
        /// date with the '&gt;' condition and the list is reloaded.
        /// </summary>
        private void ImportExcel()
        {
            // Default folder under the application start path; a non-empty configuration value
            // replaces it.
            string putanja = Application.StartupPath + "\\EpDownload\\";
            try
            {
                if (parametarStaticneStavkeKonfiguracija_4061 != string.Empty)
                {
                    // force putanja
                    putanja = parametarStaticneStavkeKonfiguracija_4061 + "\\";
                }

                // A false result ends the import without a message; an exception shows a message
                // and ends it.
                bool jeUcitao = Europos.Excel.ImportExcel.Importuj(putanja);
                if (!jeUcitao)
                    return;
            }
            catch
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("6083"));
                return;
            }

            // Stops when the import library reports that it is in use.
            if (Europos.Excel.ImportExcel.KoristiSe)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("6031"));
                return;
            }

            DataTable dtExcelTable = new DataTable();

            try
            {
                if (Europos.Excel.ImportExcel.SetPodaciExcel != null)
                {
                    if (Europos.Excel.ImportExcel.SetPodaciExcel.Tables.Count > 0)
                    {
                        if (Europos.Excel.ImportExcel.SetPodaciExcel.Tables[0] != null)
                        {
                            dtExcelTable = Europos.Excel.ImportExcel.SetPodaciExcel.Tables[0].Copy();
                            if (dtExcelTable.Rows.Count > 0)
                            {
                                // Any column count other than three is rejected before any row is
                                // processed, matching the template layout.
                                if (dtExcelTable.Columns.Count != 3)
                                {
                                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(MSG_ERROR_FORMAT_EXCEL);
                                    return;
                                }

                                //loader start
                                molimSacekajte1.Visible = true;

                                int ss = dtExcelTable.Rows.Count;
                                // The header row is counted here too, so a sheet with 11 rows sets
                                // the bar up for 11.
                                InitProgressBar(ss, pb_ARTIKLI_Masovno);
                                pb_ARTIKLI_Masovno.Location = new System.Drawing.Point(molimSacekajte1.Location.X, molimSacekajte1.Bottom + 5);
                                pb_ARTIKLI_Masovno.Visible = true;

                                string MSG_FLAG = string.Empty;
                                int importFlag = 0;
                                int rowFlag = 0;

                                // Reset for every import so a date from an earlier run does not
                                // carry over.
                                IMPORT_DATE_MIN = Konverter.KonvertujObjekatDatum("01.01.2999");
                                foreach (DataRow row in dtExcelTable.Rows)
                                {
                                    PerformStepProgressBar(pb_ARTIKLI_Masovno);

                                    importFlag++;
                                    // prvi red u excelu je headerRow (Naslovni red)
                                    if (importFlag == 1)
                                        continue;

                                    // OJ
                                    int tempOrgJedinica = Konverter.KonvertujObjekatInt(row[0].ToString());
                                    // Column 0 holds the org-unit code, column 1 the VSL alpha
                                    // code and column 2 the date.
                                    string vslAlfaSifra = row[1].ToString();

                                    int tempOrgJedinicaRid = 0; // RID
                                    int tempVrstaDokumenta = 0;

                                    // OJ (SIFRA => ID)
                                    try
                                    {
                                        // umesto za petlje sa u_polaganim queri dohvatanjem
                                        tempOrgJedinicaRid = DICT_OJ[tempOrgJedinica];
                                    }
                                    catch
                                    {
                                        // dohvatanje u query-u...
                                    }

                                    // 0 means the cache missed, because the indexer throws and the
                                    // exception is caught above; the database function is then
                                    // queried, and only a positive id is cached.
                                    if (tempOrgJedinicaRid == 0)
                                    {
                                        try
                                        {
                                            tempOrgJedinicaRid = (int)epDataObjects.VratiPodatakExecuteText(string.Format("select [dbo].[fn_GetIdSifraOrgJedinica]({0}, {1})", Init.AktivnoPreduzece.Sifra, tempOrgJedinica));
                                            if (tempOrgJedinicaRid > 0)
                                            {
                                                DICT_OJ.Add(tempOrgJedinica, tempOrgJedinicaRid);
                                            }
                                        }
                                        catch
                                        {
                                            // Skip
                                        }
                                    }

                                    // VRSTA DOKUMENTA (ALFA SIFRA => ID)
                                    try
                                    {
                                        // umesto za petlje sa u_polaganim queri dohvatanjem
                                        tempVrstaDokumenta = DICT_VSL[vslAlfaSifra];
                                    }
                                    catch
                                    {
                                        // dohvatanje u query-u...
                                    }

                                    if (tempVrstaDokumenta == 0)
                                    {
                                        try
                                        {
                                            // Single quotes in the code are doubled so the code
                                            // stays inside the quoted SQL literal.
                                            tempVrstaDokumenta = (int)epDataObjects.VratiPodatakExecuteText(string.Format("select [dbo].[fn_GetIdSifraVrstaDokument]({0}, '{1}')", Init.AktivnoPreduzece.Sifra, vslAlfaSifra.Replace("'", "''")));
                                            if (tempVrstaDokumenta > 0)
                                            {
                                                // DOKUMENTI 6348
                                                IList<OpstiPodaci> dokumenti = vrsteDokumenta6348;
                                                OpstiPodaci ddd = null;
                                                // An id alone is not enough: the code must also
                                                // appear in the accepted type list. If it does not,
                                                // the id is reset to 0 and a note is appended to the
                                                // code text, which then shows in the report; such
                                                // codes are not cached.
                                                ddd = dokumenti.FirstOrDefault(x => x.SifraAlfa == vslAlfaSifra);
                                                if (ddd != null)
                                                {
                                                    DICT_VSL.Add(vslAlfaSifra, tempVrstaDokumenta);
                                                }
                                                else
                                                {
                                                    tempVrstaDokumenta = 0;
                                                    vslAlfaSifra += MSG_FALSE_VSL_CONFIG;
                                                }
                                            }
                                        }
                                        catch
                                        {
                                            // Skip
                                        }
                                    }

                                    // SNIMANJE
                                    if (tempOrgJedinicaRid == 0 || tempVrstaDokumenta == 0 || Konverter.KonvertujObjekatDatum(row[2].ToString()).Year <= 1900)
                                    {
                                        // A row fails validation when either id is 0 or the date's
                                        // year is 1900 or earlier; each failing reason adds its
                                        // own line under the row number.
                                        MSG_FLAG += "= linija excel fajla (" + importFlag + ") =";

                                        if (tempOrgJedinicaRid == 0)
                                            MSG_FLAG += System.Environment.NewLine + string.Format(" * [OJ={0}] ", row[0]);

                                        if (tempVrstaDokumenta == 0)
                                            MSG_FLAG += System.Environment.NewLine + string.Format(" * [VSL={0}] ", vslAlfaSifra);

                                        if (!(Konverter.KonvertujObjekatDatum(row[2].ToString()).Year > 1900))
                                            MSG_FLAG += System.Environment.NewLine + string.Format(" * [DATUM={0}] ", row[2]);
                                        MSG_FLAG += "\n" + new string('=', 30) + "\n";
                                    }
                                    else
                                    {
                                        // Inserted without dialogs; a procedure error comes back
                                        // as ReturnValue 1 and is reported with the row number.
                                        Errors jeOk = InsertSQL(tempOrgJedinicaRid.ToString(), tempVrstaDokumenta.ToString(), Konverter.KonvertujObjekatDatum(row[2].ToString()));
                                        if (jeOk.ReturnValue == 1)
                                        {
                                            MSG_FLAG += "[#" + TXT_BROJ_UPISA + " (" + importFlag + ")]==>" + jeOk.Message + "\n" + new string('=', 30) + "\n";
                                        }
                                        else
                                        {
                                            // A non-empty message means the procedure inserted
                                            // rows. Only then is the row counted and its date
                                            // taken into the minimum, so a row that inserts
                                            // nothing is neither counted nor reported.
                                            if (jeOk.Message.Length > 0)
                                            {
                                                if (Konverter.KonvertujObjekatDatum(row[2].ToString()) < Konverter.KonvertujObjekatDatum(IMPORT_DATE_MIN))
                                                    IMPORT_DATE_MIN = Konverter.KonvertujObjekatDatum(row[2].ToString());
                                                rowFlag++;
                                            }
                                        }
                                    }
                                }

                                // loader end
                                molimSacekajte1.Visible = false;

                                ProgressBarFinalize(pb_ARTIKLI_Masovno);
                                pb_ARTIKLI_Masovno.Visible = false;

                                // Any report text, from validation or insert errors, opens the
                                // report form with the counts; otherwise a plain completion
                                // message with the same counts is shown. importFlag - 1 leaves out
                                // the header row.
                                if (MSG_FLAG.Length > 0)
                                {
                                    frmMessageFormInfo m = new frmMessageFormInfo(MSG_BROJ_UCITANIH_STAVKI + "=" + (importFlag - 1) + " ==== " + MSG_BROJ_UPISANIH_SLOGOVA + "=" + rowFlag + Environment.NewLine + Environment.NewLine + MSG_FLAG, MSG_HEADER_ERROR);
                                    try
                                    {
                                        m.ShowDialog(this);
                                    }
                                    finally
                                    {
                                        if (m != null)
                                            m.Dispose();
                                    }
                                }
                                else
                                {
                                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(MSG_IMPORT_EXCEL_DONE + Environment.NewLine + MSG_BROJ_UCITANIH_STAVKI + ": " + (importFlag - 1).ToString() + Environment.NewLine + MSG_BROJ_UPISANIH_SLOGOVA + ": " + rowFlag.ToString());
                                }

                                // aktiviranje gridova
                                if (rowFlag > 0)
                                {
                                    // Shows entries from the earliest inserted date; when no
                                    // usable minimum exists, the 1900 and 2999 checks fall back to
                                    // today.
                                    tbDatum.Text = (IMPORT_DATE_MIN.Year != 1900 && IMPORT_DATE_MIN.Year != 2999) ? IMPORT_DATE_MIN.ToShortDateString() : DateTime.Now.ToShortDateString();
                                    cbUslovKojiDatum.SelectedIndex = 1;

                                    // refresh == select
                                    btnRefresh_Click(null, null);
                                }
                            }
                            else
                            {
                                // An empty sheet ends with its own message; a missing data set or
                                // table ends with the messages below.
                                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("3645"));
                                // greska poruka
                                return;
                            }
                        }
                        else
                        {
                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("3244"));
                            // greska poruka
                            return;
                        }
                    }
                    else
                    {
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("3244"));
                        // greska poruka
                        return;
                    }
                }
                else
                {
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("3244"));
                    // greska poruka
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any unexpected exception ends the import with its message; inserts already made
                // are not undone here.
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
                dtExcelTable = null;
            }
        }

        /// <summary>
        /// Offers export or printing of the current view. An OK result does nothing, Yes writes an
        /// Excel file, and No opens the print dialog with a table built from the view.
        /// </summary>
        private void btnStampa_Click(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            // An empty or never-loaded list shows a message instead.
            if (TabelaPlanPopisa == null)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
                return;
            }

            if (TabelaPlanPopisa.Rows.Count == 0)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
                return;
            }

            // dijalog
            DialogResult dgr = DialogResult.OK;
            using (frmDialogFormInfoTreeState f = new frmDialogFormInfoTreeState("Izaberite opciju pripreme podataka iz tabele.\n\n - Export podataka u excel\n - Štampa izveštaja", "Europos - Obaveštenje", BTN_DIALOG_EXCEL_CANCEL, true, "Excel", "Štampa"))
            {
                dgr = f.ShowDialog(this);
            }

            if (dgr == DialogResult.OK)
                return;

            if (dgr == DialogResult.Yes)
            {
                try
                {
                    // kopiramo
                    DataTable MyDataTable = epDataObjects.CreateTableFromDataView(TabelaPlanPopisa.DefaultView).Copy();

                    // header
                    if (MyDataTable.Columns.Contains(Mapping_Pk_Id))
                        MyDataTable.Columns.Remove(Mapping_Pk_Id);
                    // Id and marker columns are dropped so only the five data columns remain. The
                    // renames below assume those columns come in the order org-unit code, org-unit
                    // name, VSL code, VSL name, date.
                    if (MyDataTable.Columns.Contains(Mapping_Fk_OrgJedinica))
                        MyDataTable.Columns.Remove(Mapping_Fk_OrgJedinica);
                    if (MyDataTable.Columns.Contains(Mapping_Fk_VrstaDokument))
                        MyDataTable.Columns.Remove(Mapping_Fk_VrstaDokument);
                    if (MyDataTable.Columns.Contains(Mapping_Marker))
                        MyDataTable.Columns.Remove(Mapping_Marker);
                     

                    MyDataTable.Columns[0].ColumnName = Header_Sifra_OrgJedinica;
                    MyDataTable.Columns[1].ColumnName = Header_Naziv_OrgJedinica;
                    MyDataTable.Columns[2].ColumnName = Header_Alfa_Sifra_VrstaDokument;
                    MyDataTable.Columns[3].ColumnName = Header_Naziv_VrstaDokument;
                    MyDataTable.Columns[4].ColumnName = Header_Datum;
                   

                    CreateExcelReportRaw.ExportToExcel(MyDataTable, "OrgJedinicaPlaniraniPopisi.xls", true);
                }
                catch (System.Exception ex)
                {
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
                }
            }
            else if (dgr == DialogResult.No)
            {
                DataTable dt = epDataObjects.CreateTableFromDataView(TabelaPlanPopisa.DefaultView);

                using (frmDialogOrgJedPlanPopisa f = new frmDialogOrgJedPlanPopisa(dt))
                {
                    f.ShowDialog(this);
                }
            }
        }

        private void btnIzlaz_Click(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            this.Close();
        }

        /// <summary>
        /// Applies FLAG_DA_LI_BRISANJE to the rows and the layout. It first clears Marker on every
        /// view row and, in delete mode, sets it on the row whose Pk_Id matches the current row, so
        /// delete mode starts with that row marked. AcceptChanges keeps these edits from counting
        /// as changes. A null table makes the loop throw inside the try, leaving only the layout
        /// part.
        /// </summary>
        private void BrisanjeMode()
        {
            try
            {
                foreach (DataRowView row in TabelaPlanPopisa.DefaultView)
                {
                    row[Mapping_Marker] = false;
                    if (xFlag_da_li_brisanje)
                        if (Konverter.KonvertujObjekatInt(row[Mapping_Pk_Id]) == PPP_FK_PLAN_POPISA)
                            row[Mapping_Marker] = true;
                }

                TabelaPlanPopisa.AcceptChanges();
            }
            catch
            {
            }

            // The same flag hides the filter and button controls in delete mode and brings them
            // back afterwards. btnNovi, btnBrisanje and btnExcel become visible again even if the
            // Load rights check hid them; btnNovi is hidden again below without the configuration.
            btnRefresh.Visible =
               btnNovi.Visible =
               btnBrisanje.Visible =
               btnIzlaz.Visible =
               btnExcel.Visible =
               epPanelPodlogaLite2.Visible =
               epIncrementVSL.Visible =
               labVrstaDokumenta.Visible=
               epIncrementOJ.Visible=
               labOrgJedinica.Visible=
               label5.Visible=
               labSort.Visible=
               cbSort.Visible=
               cbOrder.Visible=
               cbUslovKojiDatum.Visible=
               tbDatum.Visible = !xFlag_da_li_brisanje;
            panelBrisanje.Visible =
               btnBrisanjePotvrdi.Visible =
               btnBrisanjeOdustani.Visible = xFlag_da_li_brisanje;
            if (!xFlag_da_li_brisanje && !new PlanPopisaInterniPrebacajOrgJedinicaFactory().DaLiKontrolaKonfiguracija())
                btnNovi.Visible = false;


            // In delete mode the panel moves to the top and the grid keeps a height of 511, ending
            // at 667 above the confirm buttons at 684. Otherwise the grid grows to 581 and reaches
            // 737 in the 739-high client area.
            if (xFlag_da_li_brisanje)
            {
                this.dgUgovori.Size = new Size(1015, 511);
                panelBrisanje.Location = new Point(1, 1);
            }
            else
            {
                this.dgUgovori.Size = new Size(1015, 581);
            }

            // nije lose staviti da je disable pre nego se dgTableStyle izgenerise!
            try
            {
                // Before the first refresh the column does not exist yet, so the failed access is
                // caught; once the column exists, its visibility follows the mode.
                checkColumnMarker.Visible = xFlag_da_li_brisanje;
            }
            catch
            {
            }
        }
    }
}
