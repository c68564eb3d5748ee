using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BazneKlase;
using BazneKlase.EpUtil;
using BibliotekaKlasa;
using CrystalDecisions.CrystalReports.Engine;
using evveVel;
using Europos.DomenskiModel;
using static Europos.Init;
using Albeno.Windows.Controls;
using Albeno.Windows.Controls.GalromexDialogs;
using EpControls;
using EpControls.Data;
using RControls.UI.Controls;
using RControls.UI.Stampa;
using Robno.RptForme.Reports;
using RControls.UI.Controls.WConsult;
using RControls.UI.Controls.WStaticItems;
using RControls.UI.Controls.WPrintSelection;
using RControls.UI.Controls.WPeriod;
using RControls.UI.Controls.WPrintButtonsVertical;
using Excel = Microsoft.Office.Interop.Excel;

namespace Robno
{
    /// <summary>
    /// The form's state lives in its fields and controls between runs: the last bound report stays
    /// in the viewer until the type changes or a new run clears it, and printing reuses it.
    /// </summary>
    public class RptKnjigaUF : EpRptNew
    {
        /// <summary>
        /// Each of these four constants is both a stored procedure name and the dataset table name
        /// that the procedure's first result set is mapped to, so renaming one changes both the
        /// call and the table lookups.
        /// </summary>
        const string xObrazac = "sp_RptKnjigaUFobrazac";
        const string xKumulativno = "sp_RptKnjigaUFKumulativno";
        const string xRekapitulacija = "sp_RptRekapitulacijaKUF";
        const string xPoreskaPrijava = "sp_RptPoreskaPrijavaPDV";
        /// <summary>
        /// These Excel fields are static, so every instance of the form shares them; SetupExcel
        /// fills them, TemplateExcelMK writes through them and UbiExcel sets them back to null
        /// after each export.
        /// </summary>
        static Excel.Application _xlApplication;
        static Excel._Workbook _xlWorkbook;
        static Excel._Worksheet _xlWorksheet;
        static Excel.Range _xlRange;
        /// <summary>
        /// Current worksheet row for the template export; it is static and shared, and
        /// TemplateExcelMK resets it to 12 at the start of each fill.
        /// </summary>
        private static int pRow = 0;
        private WPrintSelection wPrintSelection1;
        private GroupBox groupBox1;
        private WPeriod wPeriod1;
        private WConsult konsOrgJed;
        private WConsult wConsultPartner ;
        private GroupBox groupBox2;
        /// <summary>
        /// Sort direction picker built in comboSort and placed in groupBox6: index 0 is the
        /// ascending image and index 1 the descending one.
        /// </summary>
        private WComboImage comboBox = new WComboImage();
        private SqlDataAdapter daBudzet = new SqlDataAdapter();
        private SqlCommand scSelectBudzet = new SqlCommand();
        private SqlDataAdapter daBudzetVerzija = new SqlDataAdapter();
        private SqlCommand scSelectBudzetVerzija = new SqlCommand();
        private SqlDataAdapter daBudzetVerzijaPartner = new SqlDataAdapter();
        private SqlCommand scSelectBudzetVerzijaPartner = new SqlCommand();
        /// <summary>
        /// One report document per layout, reused across runs; ZaReport binds one of them to the
        /// viewer and the print handler prints the instance that matches ModelStampe.
        /// </summary>
        readonly rKnjigaUFobrazac rKnjigaUF1 = new rKnjigaUFobrazac();
        readonly rRekapitulacijaKUF rRekapitulacijaKUF1 = new rRekapitulacijaKUF();
        readonly rPoreskaPrijava rPoreskaPrijava1 = new rPoreskaPrijava();
        readonly rKnjigaUFKumulativno rKnjigaUFKumulativno1 = new rKnjigaUFKumulativno();
        readonly rKnjigaUFKumulativnoM1 rKnjigaUFKumulativno1M1 = new rKnjigaUFKumulativnoM1();
        readonly rKnjigaUFKumulativnoM2 rKnjigaUFKumulativno1M2 = new rKnjigaUFKumulativnoM2();
        private string _FkZemlje = "";
        /// <summary>
        /// Name of the procedure chosen for the current run; ZaReport compares it with the
        /// constants to decide which parameters exist.
        /// </summary>
        private string xKojaTabela = "";
        /// <summary>
        /// Maps the report type index (0 to 4) to a procedure name; filled once in the constructor.
        /// </summary>
        readonly Hashtable htStorke = new Hashtable();
        readonly Hashtable htSS16 = new Hashtable();
        /// <summary>
        /// Holds the same index-to-id pairs as htSS16, but is read with the wcbNacinEvidencije
        /// index in the ledger form query.
        /// </summary>
        readonly Hashtable ht_ss_16 = new Hashtable();
        /// <summary>
        /// Predefined table named after the tax return procedure, so the result set mapped to
        /// xPoreskaPrijava fills it.
        /// </summary>
        private DataTable xTable = new DataTable("sp_RptPoreskaPrijavaPDV");
        private DataTable TKumulativno;
        /// <summary>
        /// Configuration value read in Load; "1" adds the archive sort option and lets the report
        /// show the archive number column.
        /// </summary>
        string _xUnosBrojaArhive = "";
        /// <summary>
        /// Stays -1 until the constructor stores its argument; only the value 1 keeps the archive
        /// and ordinal column in the ledger raw export.
        /// </summary>
        int xSS2961 = -1;
        /// <summary>
        /// Defaults to the Serbian ledger, which is what the single-argument constructor leaves in
        /// place.
        /// </summary>
        VodjenjeKnjiga KNJIGA = VodjenjeKnjiga.Srbija;

        /// <summary>
        /// The constructor builds the lookup tables and adds the extra dataset tables before any
        /// control event can query them; _SS2961 decides later whether the archive and ordinal
        /// column stays in the raw export.
        /// </summary>
        public RptKnjigaUF(int _SS2961)
        {
            InitializeComponent();
            hTableProcedureFill();
            PripremiTabeluPoreskaPrijava();
            DodajTabeluUDataset();
            // Subscribed here rather than in InitializeComponent because the checkbox belongs to
            // the lookup control; the handler keeps chkPodredjene hidden whenever all units are
            // selected.
            konsOrgJed.wCheckBox1.CheckedChanged += konsOrgJed_CheckedChanged;
            string User = AktivanKorisnik.Ime;
            long IdUser = AktivanKorisnik.ID;
            xSS2961 = _SS2961;
        }

        /// <summary>
        /// kojaKnjiga selects the national variant: 2 and 3 choose the other two ledgers, and any
        /// other value falls back to the default Serbian ledger.
        /// </summary>
        public RptKnjigaUF(int _SS2961, int kojaKnjiga)
            : this(_SS2961)
        {
            // This runs after the chained constructor has finished, so the tables and lookups
            // built there do not depend on the variant; Load and the handlers see the chosen
            // KNJIGA.
            switch (kojaKnjiga)
            {
                case 2:
                    KNJIGA = VodjenjeKnjiga.CrnaGora;
                    break;
                case 3:
                    KNJIGA = VodjenjeKnjiga.Makedonija;
                    break;
                case 1:
                default:
                    KNJIGA = VodjenjeKnjiga.Srbija;
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns imageList1, and then lets the base form
        /// dispose its controls.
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

        private System.Windows.Forms.CheckBox cbKorisnik;
        private RControls.UI.Controls.WComboBox wComboBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private RControls.UI.Controls.WComboBox cbKumGr;
        private System.Windows.Forms.GroupBox gbNacinEvidencije;
        private RControls.UI.Controls.WComboBox wcbNacinEvidencije;
        private RControls.UI.Controls.WConsult.WConsult konsKorisnik;
        private RControls.UI.Controls.WConsult.WConsult konsVrstaDok;
        private WStaticItems wStaticItems1;
        private GroupBox groupBox4;
        private CheckBox checkBox1;
        private WComboBox cbNacinEvidencije;
        private GroupBox groupBox5;
        private CheckBox chkPodredjene;
        private GroupBox groupBox6;
        private WComboBox wComboBox2;
        private System.Windows.Forms.ImageList imageList1;
        private System.ComponentModel.IContainer components;
        private WPrintButtonsVertical wPrintButtonsVertical1;
        private CheckBox cbSaDonosom;

        /// <summary>
        /// Checks the period before any query. It shows a message, resets the bad field to today
        /// and focuses it, then returns false, and every caller returns without calling ZaReport.
        /// If reading either date throws, both dates become the current time, so the checks below
        /// pass.
        /// </summary>
        private bool ProveraDatuma()
        {
            DateTime odDatuma;
            DateTime doDatuma;
            try
            {
                odDatuma = this.wPeriod1.DatumOd;
                doDatuma = this.wPeriod1.DatumDo;
            }
            catch
            {
                odDatuma = System.DateTime.Now;
                doDatuma = System.DateTime.Now;
            }

            // Years up to 1900 are treated as an empty or invalid date; the field is reset to
            // today and focused so the user can correct it.
            if (odDatuma.Year <= 1900)
            {
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("3637"));
                this.wPeriod1.wEditBox1.Text = DateTime.Now.ToString("dd.MM.yyyy");
                this.ActiveControl = this.wPeriod1.wEditBox1;
                return false;
            }
            if (doDatuma.Year <= 1900)
            {
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("3638"));
                this.wPeriod1.wEditBox2.Text = DateTime.Now.ToString("dd.MM.yyyy");
                this.ActiveControl = this.wPeriod1.wEditBox2;
                return false;
            }
            // An equal start and end date is accepted; only an end earlier than the start fails,
            // for example 10.03.2019 to 09.03.2019.
            if (doDatuma < odDatuma)
            {
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("3639"));
                this.wPeriod1.wEditBox1.Text = DateTime.Now.ToString("dd.MM.yyyy");
                this.ActiveControl = this.wPeriod1.wEditBox1;
                return false;
            }

            // Reached only when both dates are after 1900 and the range is not reversed.
            return true;
        }
        
        #region Komponente

        /// <summary>
        /// Designer-built layout and event wiring. The handlers hooked here for Load, the type and
        /// sort combos, the checkboxes, the static items and the four print buttons are the only
        /// entry points into the rest of the class. The captions set here are replaced by localized
        /// captions in Format and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptKnjigaUF));
            this.wPrintSelection1 = new WPrintSelection();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.wPeriod1 = new WPeriod();
            this.konsOrgJed = new WConsult();
            this.wConsultPartner = new WConsult();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.wStaticItems1 = new WStaticItems();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbKumGr = new RControls.UI.Controls.WComboBox();
            this.cbNacinEvidencije = new RControls.UI.Controls.WComboBox();
            this.chkPodredjene = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.wComboBox2 = new RControls.UI.Controls.WComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cbKorisnik = new System.Windows.Forms.CheckBox();
            this.wComboBox1 = new RControls.UI.Controls.WComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.gbNacinEvidencije = new System.Windows.Forms.GroupBox();
            this.wcbNacinEvidencije = new RControls.UI.Controls.WComboBox();
            this.konsKorisnik = new WConsult();
            this.konsVrstaDok = new WConsult();
            this.wPrintButtonsVertical1 = new WPrintButtonsVertical();
            this.cbSaDonosom = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.wDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKumGr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNacinEvidencije)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wComboBox1)).BeginInit();
            this.gbNacinEvidencije.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wcbNacinEvidencije)).BeginInit();
            this.SuspendLayout();
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Location = new System.Drawing.Point(300, 347);
            this.molimSacekajte1.TabIndex = 9;
            // 
            // wPrintSelection1
            // 
            this.wPrintSelection1.BackColor = System.Drawing.SystemColors.Control;
            this.wPrintSelection1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wPrintSelection1.LanguageID = 0;
            this.wPrintSelection1.LanguageLCID = 0;
            this.wPrintSelection1.Location = new System.Drawing.Point(24, 18);
            this.wPrintSelection1.Name = "wPrintSelection1";
            this.wPrintSelection1.Size = new System.Drawing.Size(353, 20);
            this.wPrintSelection1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(8, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(404, 48);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // wPeriod1
            // 
            this.wPeriod1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wPeriod1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(206)))));
            this.wPeriod1.DateFrom = "01.01.2019";
            this.wPeriod1.DateUntil = "25.03.2019";
            this.wPeriod1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wPeriod1.Location = new System.Drawing.Point(568, 21);
            this.wPeriod1.MaxBrojGodine = 2006;
            this.wPeriod1.MinBrojGodine = 2000;
            this.wPeriod1.Name = "wPeriod1";
            this.wPeriod1.Required = false;
            this.wPeriod1.Size = new System.Drawing.Size(299, 23);
            this.wPeriod1.TabIndex = 0;
            // 
            // konsOrgJed
            // 
            this.konsOrgJed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.konsOrgJed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
            this.konsOrgJed.BwsForm = "BwsOrgJedinica";
            this.konsOrgJed.FormaPartneraCitaKonfiguraciju = true;
            this.konsOrgJed.GroupID = "";
            this.konsOrgJed.Location = new System.Drawing.Point(564, 49);
            this.konsOrgJed.Name = "konsOrgJed";
            this.konsOrgJed.Naziv = "";
            this.konsOrgJed.ParametarStaticnaStavka1 = "";
            this.konsOrgJed.ParameterID = "4";
            this.konsOrgJed.RadimValidaciju = true;
            this.konsOrgJed.Required = false;
            this.konsOrgJed.Sifra = "";
            this.konsOrgJed.SirinaPoljaSifre = 60;
            this.konsOrgJed.Size = new System.Drawing.Size(307, 27);
            this.konsOrgJed.SPGetData = "sp_VratiNaziv";
            this.konsOrgJed.TabIndex = 10;
            this.konsOrgJed.Table = "m_OrgJedinica";
            this.konsOrgJed.TextID = "142";
            // 
            // wConsultPartner
            // 
            this.wConsultPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wConsultPartner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
            this.wConsultPartner.BwsForm = "BwsPartner";
            this.wConsultPartner.FormaPartneraCitaKonfiguraciju = true;
            this.wConsultPartner.GroupID = "";
            this.wConsultPartner.Location = new System.Drawing.Point(564, 97);
            this.wConsultPartner.Name = "wConsultPartner";
            this.wConsultPartner.Naziv = "";
            this.wConsultPartner.ParametarStaticnaStavka1 = "";
            this.wConsultPartner.ParameterID = "4";
            this.wConsultPartner.RadimValidaciju = true;
            this.wConsultPartner.Required = false;
            this.wConsultPartner.Sifra = "";
            this.wConsultPartner.SirinaPoljaSifre = 60;
            this.wConsultPartner.Size = new System.Drawing.Size(307, 27);
            this.wConsultPartner.SPGetData = "sp_VratiNaziv";
            this.wConsultPartner.TabIndex = 11;
            this.wConsultPartner.Table = "m_Partner";
            this.wConsultPartner.TextID = "624";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(564, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(307, 45);
            this.groupBox2.TabIndex = 57;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // wStaticItems1
            // 
            this.wStaticItems1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
            this.wStaticItems1.Enabled = false;
            this.wStaticItems1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wStaticItems1.Location = new System.Drawing.Point(20, 174);
            this.wStaticItems1.Name = "wStaticItems1";
            this.wStaticItems1.Par = "";
            this.wStaticItems1.Par1 = "";
            this.wStaticItems1.Par2 = "";
            this.wStaticItems1.Par3 = "";
            this.wStaticItems1.Par4 = "";
            this.wStaticItems1.Parametar4_SpOnDemand = -1;
            this.wStaticItems1.Required = false;
            this.wStaticItems1.Size = new System.Drawing.Size(353, 20);
            this.wStaticItems1.StaticItem = "";
            this.wStaticItems1.StaticItemID = 0;
            this.wStaticItems1.StaticTableID = 168;
            this.wStaticItems1.StoredProcedure = "sp_VratiStaticneStavkeJezik";
            this.wStaticItems1.TabIndex = 59;
            this.wStaticItems1.TextID = "798";
            this.wStaticItems1.WSelectionChangeCommitted += new WStaticItems.WStaticItemsEventHandler(this.wStaticItems1_WSelectionChangeCommitted);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox1);
            this.groupBox4.Location = new System.Drawing.Point(8, 143);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(386, 57);
            this.groupBox4.TabIndex = 60;
            this.groupBox4.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox1.Location = new System.Drawing.Point(10, 10);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(176, 16);
            this.checkBox1.TabIndex = 61;
            this.checkBox1.Text = "Svi tipovi dokumenata";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(10, 96);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(384, 49);
            this.groupBox5.TabIndex = 61;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Model kumulativnog grupisanja     Nacin evidencije";
            // 
            // cbKumGr
            // 
            this.cbKumGr.ButtonWidth = 18;
            this.cbKumGr.DropDownWidth = 176;
            this.cbKumGr.EditStyle = RControls.UI.Controls.EditStyle.DropDownList;
            this.cbKumGr.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbKumGr.Location = new System.Drawing.Point(20, 116);
            this.cbKumGr.Name = "cbKumGr";
            this.cbKumGr.SelectedIndex = -1;
            this.cbKumGr.Size = new System.Drawing.Size(176, 20);
            this.cbKumGr.TabIndex = 7;
            this.cbKumGr.VisibleItems = 10;
            // 
            // cbNacinEvidencije
            // 
            this.cbNacinEvidencije.ButtonWidth = 18;
            this.cbNacinEvidencije.DropDownWidth = 176;
            this.cbNacinEvidencije.EditStyle = RControls.UI.Controls.EditStyle.DropDownList;
            this.cbNacinEvidencije.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNacinEvidencije.Location = new System.Drawing.Point(208, 116);
            this.cbNacinEvidencije.Name = "cbNacinEvidencije";
            this.cbNacinEvidencije.SelectedIndex = -1;
            this.cbNacinEvidencije.Size = new System.Drawing.Size(176, 20);
            this.cbNacinEvidencije.TabIndex = 63;
            this.cbNacinEvidencije.VisibleItems = 10;
            // 
            // chkPodredjene
            // 
            this.chkPodredjene.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPodredjene.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkPodredjene.Location = new System.Drawing.Point(750, 55);
            this.chkPodredjene.Name = "chkPodredjene";
            this.chkPodredjene.Size = new System.Drawing.Size(112, 16);
            this.chkPodredjene.TabIndex = 64;
            this.chkPodredjene.Text = "i za podre�ene";
            this.chkPodredjene.UseVisualStyleBackColor = false;
            this.chkPodredjene.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.wComboBox2);
            this.groupBox6.Location = new System.Drawing.Point(230, 50);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(236, 46);
            this.groupBox6.TabIndex = 65;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "- sort -";
            // 
            // wComboBox2
            // 
            this.wComboBox2.ButtonWidth = 18;
            this.wComboBox2.DropDownWidth = 174;
            this.wComboBox2.EditStyle = RControls.UI.Controls.EditStyle.DropDownList;
            this.wComboBox2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wComboBox2.Location = new System.Drawing.Point(8, 18);
            this.wComboBox2.Name = "wComboBox2";
            this.wComboBox2.SelectedIndex = -1;
            this.wComboBox2.Size = new System.Drawing.Size(174, 20);
            this.wComboBox2.TabIndex = 7;
            this.wComboBox2.VisibleItems = 10;
            this.wComboBox2.SelectedIndexChanged += new System.EventHandler(this.wComboBox2_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            // 
            // cbKorisnik
            // 
            this.cbKorisnik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbKorisnik.Location = new System.Drawing.Point(566, 145);
            this.cbKorisnik.Name = "cbKorisnik";
            this.cbKorisnik.Size = new System.Drawing.Size(240, 16);
            this.cbKorisnik.TabIndex = 66;
            this.cbKorisnik.Text = "checkBox2";
            this.cbKorisnik.CheckedChanged += new System.EventHandler(this.cbKorisnik_CheckedChanged);
            // 
            // wComboBox1
            // 
            this.wComboBox1.ButtonWidth = 18;
            this.wComboBox1.DropDownWidth = 198;
            this.wComboBox1.EditStyle = RControls.UI.Controls.EditStyle.DropDownList;
            this.wComboBox1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wComboBox1.Location = new System.Drawing.Point(20, 67);
            this.wComboBox1.Name = "wComboBox1";
            this.wComboBox1.SelectedIndex = -1;
            this.wComboBox1.Size = new System.Drawing.Size(198, 20);
            this.wComboBox1.TabIndex = 6;
            this.wComboBox1.VisibleItems = 10;
            this.wComboBox1.SelectedIndexChanged += new System.EventHandler(this.wComboBox1_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(8, 50);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(220, 46);
            this.groupBox3.TabIndex = 58;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "- model �tampe -";
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 267);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(1008, 422);
            this.crystalReportViewer1.TabIndex = 67;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // gbNacinEvidencije
            // 
            this.gbNacinEvidencije.Controls.Add(this.wcbNacinEvidencije);
            this.gbNacinEvidencije.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbNacinEvidencije.Location = new System.Drawing.Point(8, 96);
            this.gbNacinEvidencije.Name = "gbNacinEvidencije";
            this.gbNacinEvidencije.Size = new System.Drawing.Size(220, 46);
            this.gbNacinEvidencije.TabIndex = 68;
            this.gbNacinEvidencije.TabStop = false;
            this.gbNacinEvidencije.Text = "- Nacin evidencije -";
            this.gbNacinEvidencije.Visible = false;
            // 
            // wcbNacinEvidencije
            // 
            this.wcbNacinEvidencije.ButtonWidth = 18;
            this.wcbNacinEvidencije.DropDownWidth = 198;
            this.wcbNacinEvidencije.EditStyle = RControls.UI.Controls.EditStyle.DropDownList;
            this.wcbNacinEvidencije.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wcbNacinEvidencije.Location = new System.Drawing.Point(12, 20);
            this.wcbNacinEvidencije.Name = "wcbNacinEvidencije";
            this.wcbNacinEvidencije.SelectedIndex = -1;
            this.wcbNacinEvidencije.Size = new System.Drawing.Size(198, 20);
            this.wcbNacinEvidencije.TabIndex = 64;
            this.wcbNacinEvidencije.VisibleItems = 10;
            // 
            // konsKorisnik
            // 
            this.konsKorisnik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.konsKorisnik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
            this.konsKorisnik.BwsForm = "BwsKorisnikApl";
            this.konsKorisnik.FormaPartneraCitaKonfiguraciju = true;
            this.konsKorisnik.GroupID = "";
            this.konsKorisnik.Location = new System.Drawing.Point(564, 161);
            this.konsKorisnik.Name = "konsKorisnik";
            this.konsKorisnik.Naziv = "";
            this.konsKorisnik.ParametarStaticnaStavka1 = "";
            this.konsKorisnik.ParameterID = "4";
            this.konsKorisnik.RadimValidaciju = true;
            this.konsKorisnik.Required = false;
            this.konsKorisnik.Sifra = "";
            this.konsKorisnik.SirinaPoljaSifre = 60;
            this.konsKorisnik.Size = new System.Drawing.Size(307, 27);
            this.konsKorisnik.SPGetData = "sp_VratiNaziv";
            this.konsKorisnik.TabIndex = 69;
            this.konsKorisnik.Table = "s_KorisnikApl";
            this.konsKorisnik.TextID = "1017";
            // 
            // konsVrstaDok
            // 
            this.konsVrstaDok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
            this.konsVrstaDok.BwsForm = "BwsDokumentaUlaza";
            this.konsVrstaDok.Enabled = false;
            this.konsVrstaDok.FormaPartneraCitaKonfiguraciju = true;
            this.konsVrstaDok.GroupID = "";
            this.konsVrstaDok.Location = new System.Drawing.Point(8, 208);
            this.konsVrstaDok.Name = "konsVrstaDok";
            this.konsVrstaDok.Naziv = "";
            this.konsVrstaDok.ParametarStaticnaStavka1 = "";
            this.konsVrstaDok.ParameterID = "5";
            this.konsVrstaDok.RadimValidaciju = true;
            this.konsVrstaDok.Required = false;
            this.konsVrstaDok.Sifra = "";
            this.konsVrstaDok.SirinaPoljaSifre = 60;
            this.konsVrstaDok.Size = new System.Drawing.Size(386, 27);
            this.konsVrstaDok.SPGetData = "sp_VratiNaziv";
            this.konsVrstaDok.TabIndex = 70;
            this.konsVrstaDok.Table = "s_VrstaDokument";
            this.konsVrstaDok.TextID = "953";
            // 
            // wPrintButtonsVertical1
            // 
            this.wPrintButtonsVertical1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wPrintButtonsVertical1.BackColor = System.Drawing.Color.Gray;
            this.wPrintButtonsVertical1.DaLiC1 = false;
            this.wPrintButtonsVertical1.DaLiChart = false;
            this.wPrintButtonsVertical1.DaLiEkran = true;
            this.wPrintButtonsVertical1.DaLiGrid = false;
            this.wPrintButtonsVertical1.DaLiMail = true;
            this.wPrintButtonsVertical1.DaLiOpenOffice = false;
            this.wPrintButtonsVertical1.DaLiPDF = true;
            this.wPrintButtonsVertical1.DaLiSiroviExcel = true;
            this.wPrintButtonsVertical1.DaLiStampa = true;
            this.wPrintButtonsVertical1.DaLiZaTemplate = false;
            this.wPrintButtonsVertical1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wPrintButtonsVertical1.LexC1Excel = ((uint)(2913u));
            this.wPrintButtonsVertical1.LexSiroviExcel = ((uint)(14204u));
            this.wPrintButtonsVertical1.LexTemplate = ((uint)(15261u));
            this.wPrintButtonsVertical1.Location = new System.Drawing.Point(888, 0);
            this.wPrintButtonsVertical1.Name = "wPrintButtonsVertical1";
            this.wPrintButtonsVertical1.NeRadimDefault = false;
            this.wPrintButtonsVertical1.Size = new System.Drawing.Size(120, 125);
            this.wPrintButtonsVertical1.TabIndex = 1;
            this.wPrintButtonsVertical1.WPrintButtonsVerticalPrintClick += new WPrintButtonsVertical.WPrintButtonsVerticalPrintEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalPrintClick);
            this.wPrintButtonsVertical1.WPrintButtonsVerticalRawExcelClick += new WPrintButtonsVertical.WPrintButtonsVerticalRawExcelEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalRawExcelClick);
            this.wPrintButtonsVertical1.WPrintButtonsVerticalPreviewClick += new WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalPreviewClick);
            this.wPrintButtonsVertical1.WPrintButtonsVerticalTemplateExcelClick += new WPrintButtonsVertical.WPrintButtonsVerticalTemplateExcelEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalTemplateExcelClick);
            // 
            // cbSaDonosom
            // 
            this.cbSaDonosom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSaDonosom.Checked = true;
            this.cbSaDonosom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSaDonosom.Location = new System.Drawing.Point(429, 21);
            this.cbSaDonosom.Name = "cbSaDonosom";
            this.cbSaDonosom.Size = new System.Drawing.Size(124, 16);
            this.cbSaDonosom.TabIndex = 71;
            this.cbSaDonosom.Text = "Sa donosom";
            // 
            // RptKnjigaUF
            // 
            this.ClientSize = new System.Drawing.Size(1008, 690);
            this.Controls.Add(this.cbSaDonosom);
            this.Controls.Add(this.wPrintButtonsVertical1);
            this.Controls.Add(this.konsVrstaDok);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.konsKorisnik);
            this.Controls.Add(this.cbNacinEvidencije);
            this.Controls.Add(this.cbKorisnik);
            this.Controls.Add(this.wComboBox1);
            this.Controls.Add(this.chkPodredjene);
            this.Controls.Add(this.cbKumGr);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.wStaticItems1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.wPrintSelection1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.wConsultPartner);
            this.Controls.Add(this.konsOrgJed);
            this.Controls.Add(this.wPeriod1);
            this.Controls.Add(this.gbNacinEvidencije);
            this.Controls.Add(this.groupBox2);
            this.Name = "RptKnjigaUF";
            this.pIdLexeme = 1725;
            EpHelp.SetShowHelp(this, false);
            this.Text = "[ ---  Knjige ulaznih faktura  --- ]";
            this.Load += new System.EventHandler(this.RptIzvestajiNabavke_Load);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.gbNacinEvidencije, 0);
            this.Controls.SetChildIndex(this.wPeriod1, 0);
            this.Controls.SetChildIndex(this.konsOrgJed, 0);
            this.Controls.SetChildIndex(this.wConsultPartner, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.wPrintSelection1, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.groupBox4, 0);
            this.Controls.SetChildIndex(this.wStaticItems1, 0);
            this.Controls.SetChildIndex(this.groupBox5, 0);
            this.Controls.SetChildIndex(this.cbKumGr, 0);
            this.Controls.SetChildIndex(this.chkPodredjene, 0);
            this.Controls.SetChildIndex(this.wComboBox1, 0);
            this.Controls.SetChildIndex(this.cbKorisnik, 0);
            this.Controls.SetChildIndex(this.cbNacinEvidencije, 0);
            this.Controls.SetChildIndex(this.konsKorisnik, 0);
            this.Controls.SetChildIndex(this.groupBox6, 0);
            this.Controls.SetChildIndex(this.crystalReportViewer1, 0);
            this.Controls.SetChildIndex(this.konsVrstaDok, 0);
            this.Controls.SetChildIndex(this.molimSacekajte1, 0);
            this.Controls.SetChildIndex(this.wPrintButtonsVertical1, 0);
            this.Controls.SetChildIndex(this.cbSaDonosom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.wDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbKumGr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNacinEvidencije)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wComboBox1)).EndInit();
            this.gbNacinEvidencije.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wcbNacinEvidencije)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Komponente

        #region DešavanjaNaFormi

        /// <summary>
        /// Sets which output buttons are offered for the current KNJIGA, so it has to run after the
        /// constructors have chosen the variant; Load calls it last.
        /// </summary>
        private void srediDugmice()
        {
            bool b;
            switch (this.KNJIGA)
            {
                case VodjenjeKnjiga.Makedonija:
                    // The third-country variant offers only Excel output, so screen, print, mail
                    // and PDF are hidden and the template button is shown.
                    this.wPrintButtonsVertical1.DaLiStampa = b = this.wPrintButtonsVertical1.DaLiMail = this.wPrintButtonsVertical1.DaLiPDF = this.wPrintButtonsVertical1.DaLiEkran = false;
                    this.wPrintButtonsVertical1.DaLiZaTemplate = true;
                    break;
                case VodjenjeKnjiga.Srbija:
                case VodjenjeKnjiga.CrnaGora:
                default:
                    this.wPrintButtonsVertical1.DaLiStampa = b = this.wPrintButtonsVertical1.DaLiMail = this.wPrintButtonsVertical1.DaLiPDF = this.wPrintButtonsVertical1.DaLiEkran = true;
                    this.wPrintButtonsVertical1.DaLiZaTemplate = false;
                    break;
            }
        }

        /// <summary>
        /// Format has to run before the combos are filled, because it fills the recording method
        /// tables that the parameter lookups read.
        /// </summary>
        private void RptIzvestajiNabavke_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, so design time never reaches the caption lookups,
            // configuration reads and combo fills below.
            if (this.DesignMode) return;
            // Format fills both recording method lookups and their combos before the type combo is
            // filled, because setting the type index runs the change handler.
            Format();
            PuniKomboTipReporta();
            // The caller must set fkZemlja before the form loads; a later change to the property
            // does not reach _FkZemlje and so never reaches a query.
            _FkZemlje = fkZemlja;
            groupBox2.Text = BazneFunkcije.bfMojCaption("1926");
            cbKorisnik.Text = BazneFunkcije.bfMojCaption("4767");
            // Read after PuniKomboTipReporta, so the type handler raised by the first index change
            // still sees an empty value and an empty sort list; comboSort below then adds the
            // archive option itself when the value is "1".
            _xUnosBrojaArhive = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(2464);
            // The sort combos are built here, after the first type switch, and setting their index
            // to 0 raises their handlers, which do nothing while the viewer is empty.
            comboSort();
            // The type handler has already set the raw Excel button; this sets the remaining
            // buttons for the variant.
            srediDugmice();    
        }
        #endregion DešavanjaNaFormi

        #region PraćenjePromena
        /// <summary>
        /// The defaults "0" and "" mean no country was supplied; fkZemlja feeds the queries through
        /// _FkZemlje, while SifraZemlja and Zemlja appear only in the lex27 header text.
        /// </summary>
        private string m_fkZemlja = "0";
        private string m_SifraZemlja = "0";
        private string m_Zemlja = "";

        public string fkZemlja
        {
            get { return m_fkZemlja; }
            set { m_fkZemlja = value; }
        }
        public string SifraZemlja
        {
            get { return m_SifraZemlja; }
            set { m_SifraZemlja = value; }
        }
        public string Zemlja
        {
            get { return m_Zemlja; }
            set { m_Zemlja = value; }
        }
        #endregion PraćenjePromena

        #region Metode

        #region Excel

        /// <summary>
        /// The template is chosen by the report type index: 0 is domestic and any other index is
        /// import. Excel must be installed for the Interop call.
        /// </summary>
        private void SetupExcel()
        {
            // Starts a new Excel instance for every template export; the workbook is created from
            // a template file, so the header layout, column formats and fixed rows come from that
            // file.
            _xlApplication = new Excel.ApplicationClass();
            string path;
            if (this.wComboBox1.SelectedIndex == 0)
                path = System.Windows.Forms.Application.StartupPath + @"\Templates\KUF_Domaci_MK.xlt";
            else
                path = System.Windows.Forms.Application.StartupPath + @"\Templates\KUF_Uvoz_MK.xlt";

            _xlWorkbook = _xlApplication.Workbooks.Add(path);
            // Interop sheet collections are 1-based, so index 1 is the template's first sheet; it
            // is renamed and made active before any cell is written.
            _xlWorksheet = (Excel.Worksheet)_xlWorkbook.Sheets[1];
            _xlWorksheet.Name = this.NazivSheeta();
            _xlWorksheet.Activate();
        }

        /// <summary>
        /// Excel started through Interop stays hidden until Visible is set, so this is the point
        /// where the user first sees the filled workbook.
        /// </summary>
        private static void PrikaziExcel()
        {
            _xlApplication.DisplayFullScreen = false;
            _xlApplication.WindowState = Excel.XlWindowState.xlMaximized;
            _xlApplication.Visible = true;
        }

        /// <summary>
        /// The three COM objects are released only when all three were created; the static fields
        /// are cleared in every case so the next export starts from nothing.
        /// </summary>
        private static void UbiExcel()
        {
            // If any of the three references is null, nothing is released but the fields are still
            // cleared, so the next SetupExcel creates fresh objects.
            try
            {
                if (_xlApplication != null && _xlWorksheet != null && _xlWorkbook != null)
                {
                    Marshal.ReleaseComObject(_xlApplication);
                    Marshal.ReleaseComObject(_xlWorksheet);
                    Marshal.ReleaseComObject(_xlWorkbook);
                }
                _xlWorksheet = null;
                _xlWorkbook = null;
                _xlApplication = null;
                // Forces a collection so the released runtime wrappers are finalized promptly
                // instead of holding the Excel process's references until a later collection.
                GC.Collect();
            }
            catch (Exception ex)
            {
                // A failure during release is reported as an information message with the
                // exception text and source, and the export that has already been shown stays
                // open.
                var msg = string.Format(BazneFunkcije.dajTextPoruke("4986"), ex.Message, ex.Source);
                EpMessageBox.Show(BazneFunkcije.dajTextPoruke("4"), msg, true, EpMessageBoxType.Information, EpMessageBoxIcon.Information);
            }
            finally
            {

            }
        }
        #endregion Excel

        /// <summary>
        /// The sort key for the third-country raw export: the index maps to a column and the image
        /// combo index 1 adds descending order; unknown indexes fall back to document date.
        /// </summary>
        private string sort()
        {
            string msg = "";
            // This switch maps index 1 to the delivery number and index 2 to the delivery date.
            // Index 0, index -1 and any higher index use the document date.
            switch (this.wComboBox2.SelectedIndex)
            {
                case 1:
                    msg += "BrojDostavnice_4";
                    break;
                case 2:
                    msg += "DatumDostavnice_5";
                    break;
                case 0:
                default:
                    msg += "DatumDokumenta_2";
                    break;
            }
            // Only index 1 adds " desc", so with no selection the order stays ascending; for
            // example sort index 2 with index 1 here gives "DatumDostavnice_5 desc".
            if (this.comboBox.SelectedIndex == 1)
                msg += " desc";
            return msg;

        }

        /// <summary>
        /// Sheet names for the third-country exports: the import type (index 1) gets a second
        /// caption appended, and every other case uses the single caption.
        /// </summary>
        private string NazivSheeta()
        {
            if (this.KNJIGA == VodjenjeKnjiga.Makedonija && this.wComboBox1.SelectedIndex == 1)
                return GetTextLekseme(14797) + " - " + GetTextLekseme(10304);
            return GetTextLekseme(14797);
        }

        /// <summary>
        /// Fills the third-country template: index 0 uses the domestic template with eleven
        /// columns, and other indexes use the import template with fourteen columns and the _u
        /// amount fields. Items start at row 12 below a fixed header.
        /// </summary>
        private void TemplateExcelMK(DataSet dsExcel)
        {
            // SetupExcel must run first because every write below goes through the static
            // application and worksheet fields it sets.
            SetupExcel();
            // Tables[0] holds the item rows and Tables[1] the carried-forward amounts; both are
            // copied, and all reads below go to the copies.
            DataTable dt = dsExcel.Tables[0].Copy();
            DataTable dt1 = dsExcel.Tables[1].Copy();
            // zaglavlje
            _xlApplication.Cells[2, 3] = AktivanKorisnik.PoslovniPartner.PoreskiBroj;
            // Header values go to fixed cells of the template: tax number in row 2, company name
            // in row 3, street in row 4, and the period from and to in row 6, columns 3 and 4.
            _xlApplication.Cells[3, 3] = AktivnoPreduzece.Naziv;
            _xlApplication.Cells[4, 3] = AktivnoPreduzece.Partner.UlicaIBroj;
            _xlApplication.Cells[6, 3] = this.wPeriod1.DateFrom;
            _xlApplication.Cells[6, 4] = this.wPeriod1.DateUntil;
            // stavke
            pRow = 12;
            Excel.Range cellRange;
            decimal osn_ps_uk = 0;
            decimal osn_os_uk = 0;
            decimal pdv_ps_uk = 0;
            decimal pdv_os_uk = 0;
            // Running totals start from the carried-forward row when it is written, so the totals
            // line equals the carried-forward amounts plus all items; for example a
            // carried-forward base of 100 and items of 40 and 60 give 200.
            if (this.wComboBox1.SelectedIndex == 0)
            {
                // domaci
                // ispis prometa
                if (this.cbSaDonosom.Visible && this.cbSaDonosom.Checked)
                {
                    // The carried-forward row is bordered across all eleven domestic columns and
                    // set in bold so it stands apart from the numbered items.
                    cellRange = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 11]);
                    cellRange.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                    cellRange.Font.Bold = true;
                    // Tables[1] must hold at least one row whenever the carried-forward option is
                    // visible and checked, otherwise Rows[0] throws.
                    osn_ps_uk = osn_ps_uk + dt1.Rows[0]["osn_ps"].AspToDecimal();
                    pdv_ps_uk = pdv_ps_uk + dt1.Rows[0]["pdv_ps"].AspToDecimal();
                    osn_os_uk = osn_os_uk + dt1.Rows[0]["osn_os"].AspToDecimal();
                    pdv_os_uk = pdv_os_uk + dt1.Rows[0]["pdv_os"].AspToDecimal();
                    _xlApplication.Cells[pRow, 1] = "";
                    _xlApplication.Cells[pRow, 2] = BazneFunkcije.bfRptCaption("2542", this.wPrintSelection1.LanguageID);
                    _xlApplication.Cells[pRow, 7] = dt1.Rows[0]["osn_ps"].AspToDecimal();
                    _xlApplication.Cells[pRow, 8] = dt1.Rows[0]["pdv_ps"].AspToDecimal();
                    _xlApplication.Cells[pRow, 9] = dt1.Rows[0]["osn_os"].AspToDecimal();
                    _xlApplication.Cells[pRow, 10] = dt1.Rows[0]["pdv_os"].AspToDecimal();
                    pRow++;
                }
                // One row per item, numbered from 1 regardless of the carried-forward row; the
                // four amounts are added to the running totals before they are written.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cellRange = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 11]);
                    cellRange.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                    osn_ps_uk = osn_ps_uk + dt.Rows[i]["osn_ps"].AspToDecimal();
                    pdv_ps_uk = pdv_ps_uk + dt.Rows[i]["pdv_ps"].AspToDecimal();
                    osn_os_uk = osn_os_uk + dt.Rows[i]["osn_os"].AspToDecimal();
                    pdv_os_uk = pdv_os_uk + dt.Rows[i]["pdv_os"].AspToDecimal();
                    // The ordinal is written as text with a trailing dot, so the first item shows
                    // "1." and the third "3.".
                    _xlApplication.Cells[pRow, 1] = (i + 1) + ".";
                    _xlApplication.Cells[pRow, 2] = dt.Rows[i]["PibPartner_7"].ToString();
                    _xlApplication.Cells[pRow, 3] = dt.Rows[i]["PartnerNaziv_6"].ToString();
                    _xlApplication.Cells[pRow, 4] = dt.Rows[i]["PartnerAdresa_6"].ToString();
                    _xlApplication.Cells[pRow, 5] = dt.Rows[i]["BrojDostavnice_4"].ToString();
                    // An empty date is left as a blank cell instead of being converted, since
                    // converting it would give a placeholder date.
                    if (dt.Rows[i]["DatumDostavnice_5"].ToString() != "")
                        _xlApplication.Cells[pRow, 6] = dt.Rows[i]["DatumDostavnice_5"].AspToDateTime();
                    _xlApplication.Cells[pRow, 7] = dt.Rows[i]["osn_ps"].AspToDecimal();
                    _xlApplication.Cells[pRow, 8] = dt.Rows[i]["pdv_ps"].AspToDecimal();
                    _xlApplication.Cells[pRow, 9] = dt.Rows[i]["osn_os"].AspToDecimal();
                    _xlApplication.Cells[pRow, 10] = dt.Rows[i]["pdv_os"].AspToDecimal();
                    _xlApplication.Cells[pRow, 11] = dt.Rows[i]["Opis"].ToString();
                    pRow++;
                }
                // The totals row follows the last item; columns 1 to 6 are merged for the label
                // and the four totals go to columns 7 to 10. With a carried-forward row and three
                // items, the items fill rows 13 to 15 and the totals land on row 16.
                cellRange = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 6]);
                cellRange.Merge(null);
                _xlApplication.Cells[pRow, 1] = GetTextLekseme(213);
                _xlApplication.Cells[pRow, 7] = osn_ps_uk;
                _xlApplication.Cells[pRow, 8] = pdv_ps_uk;
                _xlApplication.Cells[pRow, 9] = osn_os_uk;
                _xlApplication.Cells[pRow, 10] = pdv_os_uk;
                //linija
                cellRange = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 10]);
                cellRange.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
            }
            else
            {
                // uvozni
                // ispis prometa
                if (this.cbSaDonosom.Visible && this.cbSaDonosom.Checked)
                {
                    // The import layout has fourteen columns, and its carried-forward amounts go
                    // to columns 10 to 13 from the _u fields instead of columns 7 to 10.
                    cellRange = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 14]);
                    cellRange.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                    cellRange.Font.Bold = true;
                    osn_ps_uk = osn_ps_uk + dt1.Rows[0]["osn_ps_u"].AspToDecimal();
                    pdv_ps_uk = pdv_ps_uk + dt1.Rows[0]["pdv_ps_u"].AspToDecimal();
                    osn_os_uk = osn_os_uk + dt1.Rows[0]["osn_os_u"].AspToDecimal();
                    pdv_os_uk = pdv_os_uk + dt1.Rows[0]["pdv_os_u"].AspToDecimal();
                    _xlApplication.Cells[pRow, 1] = "";
                    _xlApplication.Cells[pRow, 2] = BazneFunkcije.bfRptCaption("2542", this.wPrintSelection1.LanguageID);
                    _xlApplication.Cells[pRow, 10] = dt1.Rows[0]["osn_ps_u"].AspToDecimal();
                    _xlApplication.Cells[pRow, 11] = dt1.Rows[0]["pdv_ps_u"].AspToDecimal();
                    _xlApplication.Cells[pRow, 12] = dt1.Rows[0]["osn_os_u"].AspToDecimal();
                    _xlApplication.Cells[pRow, 13] = dt1.Rows[0]["pdv_os_u"].AspToDecimal();
                    pRow++;
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Import rows show the country in column 4 where the domestic layout shows the
                    // address, and they add the ECD value and two more dates in columns 7 to 9.
                    cellRange = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 14]);
                    cellRange.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                    osn_ps_uk = osn_ps_uk + dt.Rows[i]["osn_ps_u"].AspToDecimal();
                    pdv_ps_uk = pdv_ps_uk + dt.Rows[i]["pdv_ps_u"].AspToDecimal();
                    osn_os_uk = osn_os_uk + dt.Rows[i]["osn_os_u"].AspToDecimal();
                    pdv_os_uk = pdv_os_uk + dt.Rows[i]["pdv_os_u"].AspToDecimal();
                    _xlApplication.Cells[pRow, 1] = (i + 1) + ".";
                    _xlApplication.Cells[pRow, 2] = dt.Rows[i]["PibPartner_7"].ToString();
                    _xlApplication.Cells[pRow, 3] = dt.Rows[i]["PartnerNaziv_6"].ToString();
                    _xlApplication.Cells[pRow, 4] = dt.Rows[i]["zemlja"].ToString();
                    _xlApplication.Cells[pRow, 5] = dt.Rows[i]["BrojDostavnice_4"].ToString();
                    if (dt.Rows[i]["DatumDostavnice_5"].ToString() != "")
                        _xlApplication.Cells[pRow, 6] = dt.Rows[i]["DatumDostavnice_5"].AspToDateTime();
                    _xlApplication.Cells[pRow, 7] = dt.Rows[i]["ECD"].ToString();
                    // Each optional date is checked for an empty value separately, so a row may
                    // have a document date without a payment date and still fill the cells it has.
                    if (dt.Rows[i]["DatumDokumenta_2"].ToString() != "")
                        _xlApplication.Cells[pRow, 8] = dt.Rows[i]["DatumDokumenta_2"].AspToDateTime();
                    if (dt.Rows[i]["DatumPlacanjaPoljoUvoz_2"].ToString() != "")
                        _xlApplication.Cells[pRow, 9] = dt.Rows[i]["DatumPlacanjaPoljoUvoz_2"].AspToDateTime();
                    _xlApplication.Cells[pRow, 10] = dt.Rows[i]["osn_ps_u"].AspToDecimal();
                    _xlApplication.Cells[pRow, 11] = dt.Rows[i]["pdv_ps_u"].AspToDecimal();
                    _xlApplication.Cells[pRow, 12] = dt.Rows[i]["osn_os_u"].AspToDecimal();
                    _xlApplication.Cells[pRow, 13] = dt.Rows[i]["pdv_os_u"].AspToDecimal();
                    _xlApplication.Cells[pRow, 14] = dt.Rows[i]["Opis"].ToString();
                    pRow++;
                }
                // The import totals row merges columns 1 to 9 for the label, so the totals line up
                // with the amount columns 10 to 13.
                cellRange = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 9]);
                cellRange.Merge(null);
                _xlApplication.Cells[pRow, 1] = GetTextLekseme(213);
                _xlApplication.Cells[pRow, 10] = osn_ps_uk;
                _xlApplication.Cells[pRow, 11] = pdv_ps_uk;
                _xlApplication.Cells[pRow, 12] = osn_os_uk;
                _xlApplication.Cells[pRow, 13] = pdv_os_uk;
                //linija
                cellRange = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 13]);
                cellRange.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
            }
            // Excel is shown to the user before the COM references are released; the user still
            // owns the workbook, and releasing only drops this process's references.
            PrikaziExcel();
            UbiExcel();
        }

        /// <summary>
        /// Builds the raw export from a schema clone: the optional carried-forward row goes first,
        /// then the items sorted by sort(), then the columns that do not belong to the selected
        /// domestic or import layout are dropped and the rest are put in print order.
        /// </summary>
        private void SiroviExcelMK(DataSet dsExcel)
        {
            // Clone copies only the schema, so t starts empty with the same columns and order as
            // Tables[0], which the positional copy below depends on.
            DataTable t = dsExcel.Tables[0].Clone();
            DataRow r;
            // The carried-forward row has only a caption in the partner name column; both the
            // domestic and the import amounts are filled because the unused set is dropped later.
            if (this.cbSaDonosom.Visible && this.cbSaDonosom.Checked)
            {
                r = t.NewRow();
                r["PartnerNaziv_6"] = BazneFunkcije.bfRptCaption("2542", this.wPrintSelection1.LanguageID);
                r["osn_ps"] = dsExcel.Tables[1].Rows[0]["osn_ps"].AspToDecimal();
                r["pdv_ps"] = dsExcel.Tables[1].Rows[0]["pdv_ps"].AspToDecimal();
                r["osn_os"] = dsExcel.Tables[1].Rows[0]["osn_os"].AspToDecimal();
                r["pdv_os"] = dsExcel.Tables[1].Rows[0]["pdv_os"].AspToDecimal();
                r["osn_ps_u"] = dsExcel.Tables[1].Rows[0]["osn_ps_u"].AspToDecimal();
                r["pdv_ps_u"] = dsExcel.Tables[1].Rows[0]["pdv_ps_u"].AspToDecimal();
                r["osn_os_u"] = dsExcel.Tables[1].Rows[0]["osn_os_u"].AspToDecimal();
                r["pdv_os_u"] = dsExcel.Tables[1].Rows[0]["pdv_os_u"].AspToDecimal();
                t.Rows.Add(r);
            }
            // Setting Sort on the default view changes that view of Tables[0] itself, and ToTable
            // then returns the rows in that order.
            DataView a = dsExcel.Tables[0].DefaultView;
            a.Sort = sort();
            // Values are copied by column position, which works because t is a clone of Tables[0]
            // and still has the same column order at this point.
            DataTable d = a.ToTable().Copy();
            for (int i = 0; i < d.Rows.Count; i++)
            {
                DataRow r1 = t.NewRow();
                for (int j = 0; j < d.Columns.Count; j++)
                {
                    r1[j] = d.Rows[i][j];
                }
                t.Rows.Add(r1);
            }
            // Index 0 keeps the domestic columns and drops the import ones; any other index keeps
            // the import columns and drops the domestic amounts and the address. A missing column
            // name makes Remove throw, so the procedure's result must contain every column listed.
            if (this.wComboBox1.SelectedIndex == 0)
            {
                t.Columns.Remove("Fk_zemlja");
                t.Columns.Remove("SifraZemlja");
                t.Columns.Remove("zemlja");
                t.Columns.Remove("DatumPlacanjaPoljoUvoz_2");
                t.Columns.Remove("DatumDokumenta_2");
                t.Columns.Remove("Fk_poslovnaGodina");
                t.Columns.Remove("PoslovnaGodina");
                t.Columns.Remove("osn_ps_u");
                t.Columns.Remove("pdv_ps_u");
                t.Columns.Remove("osn_os_u");
                t.Columns.Remove("pdv_os_u");
                t.Columns.Remove("ECD");
                // The fixed ordinals put the exported columns in print order; columns not moved
                // follow after these.
                t.Columns["PibPartner_7"].SetOrdinal(0);
                t.Columns["PartnerNaziv_6"].SetOrdinal(1);
                t.Columns["PartnerAdresa_6"].SetOrdinal(2);
                t.Columns["BrojDostavnice_4"].SetOrdinal(3);
                t.Columns["DatumDostavnice_5"].SetOrdinal(4);
                t.Columns["osn_ps"].SetOrdinal(5);
                t.Columns["pdv_ps"].SetOrdinal(6);
                t.Columns["osn_os"].SetOrdinal(7);
                t.Columns["pdv_os"].SetOrdinal(8);
                CreateExcelReportRaw.ExportToExcel(t, this.NazivSheeta(), true);
            }
            else
            {
                t.Columns.Remove("Fk_zemlja");
                t.Columns.Remove("SifraZemlja");
                t.Columns.Remove("Fk_poslovnaGodina");
                t.Columns.Remove("PartnerAdresa_6");
                t.Columns.Remove("PoslovnaGodina");
                t.Columns.Remove("osn_ps");
                t.Columns.Remove("pdv_ps");
                t.Columns.Remove("osn_os");
                t.Columns.Remove("pdv_os");
                t.Columns["PibPartner_7"].SetOrdinal(0);
                t.Columns["PartnerNaziv_6"].SetOrdinal(1);
                t.Columns["zemlja"].SetOrdinal(2);
                t.Columns["BrojDostavnice_4"].SetOrdinal(3);
                t.Columns["DatumDostavnice_5"].SetOrdinal(4);
                t.Columns["ECD"].SetOrdinal(5);
                t.Columns["DatumDokumenta_2"].SetOrdinal(6);
                t.Columns["DatumPlacanjaPoljoUvoz_2"].SetOrdinal(7);
                t.Columns["osn_ps_u"].SetOrdinal(8);
                t.Columns["pdv_ps_u"].SetOrdinal(9);
                t.Columns["osn_os_u"].SetOrdinal(10);
                t.Columns["pdv_os_u"].SetOrdinal(11);
                CreateExcelReportRaw.ExportToExcel(t, this.NazivSheeta(), true);
            }
        }

        /// <summary>
        /// Single entry for preview or print (0), raw Excel (1) and template Excel (2). It
        /// validates the lookups, builds and runs the query for the variant and type, then either
        /// exports or binds a report to the viewer. The print handler relies on a 0 result meaning
        /// that the report matching ModelStampe is bound.
        /// </summary>
        int ZaReport(int sta)
        {
            // The viewer is cleared first so that a failed or empty run never leaves an earlier
            // report bound and ready to print with new filters.
            crystalReportViewer1.ReportSource = null;
            bool jeValidanKons = true;
            // The unit is checked before the partner, so with both invalid only the unit message
            // appears and focus goes to the unit's code box.
            jeValidanKons = jeValidanKonsult(konsOrgJed);
            if (!jeValidanKons) return 1;
            jeValidanKons = jeValidanKonsult(wConsultPartner);
            if (!jeValidanKons) return 1;
            // The third-country variant does not use the Crystal path: it reads one procedure and
            // can only export raw or template Excel, so every outcome returns 1 and printing never
            // follows.
            if (KNJIGA == VodjenjeKnjiga.Makedonija)
            {
                // The wait indicator stays visible until one of the returns below hides it again.
                molimSacekajte1.Visible = true;
                DataSet ds;
                try
                {
                    // Unlike the Crystal path, which passes the period text, this passes the
                    // parsed DatumOd and DatumDo. A checked "all" box turns a lookup into 0.
                    // @fk_K_Ins is the current user when cbKorisnik is checked, otherwise 0 when
                    // konsKorisnik is hidden or set to all, otherwise its id. Because the array is
                    // built inside the try, an exception while building a parameter also ends in
                    // the empty DataSet.
                    ds = epDataObjects.KreirajDatasetPodaci("sp_RptKnjigaUFobrazac_MK",
                                                            new object[, ] { {"@sifra_preduzeca", AktivnoPreduzece.Sifra},
                                                                {"@jezik_id", wPrintSelection1.LanguageID},
                                                                {"@poslovna_godina", AktivnaGodina.ID},
                                                                {"@Fk_Zemlja", this._FkZemlje},
                                                                {"@PeriodOd", this.wPeriod1.DatumOd},
                                                                {"@PeriodDo", this.wPeriod1.DatumDo},
                                                                {"@fk_orgjed", this.konsOrgJed.wCheckBox1.Checked? 0 : this.konsOrgJed.pIdSloga.AspToInt32()},
                                                                {"@fk_partner", this.wConsultPartner.wCheckBox1.Checked? 0 : this.wConsultPartner.pIdSloga.AspToInt32()},
                                                                {"@Avansi", false},
                                                                {"@Fk_St_168",! this.checkBox1.Checked? this.wStaticItems1.StaticItemID : 0},
                                                                {"@DaLiPodredjeneOJ",this.chkPodredjene.Checked? 1 : 0},
                                                                {"@fk_K_Ins", this.cbKorisnik.Checked? AktivanKorisnik.ID : this.konsKorisnik.Visible ? this.konsKorisnik.wCheckBox1.Checked? 0 : this.konsKorisnik.pIdSloga.AspToInt32() : 0},
                                                                {"@Fk_St_16", htSS16[this.cbNacinEvidencije.SelectedIndex].ToString()},
                                                                {"@Fk_VrstaDok", this.konsVrstaDok.Visible? this.konsVrstaDok.wCheckBox1.Checked? 0 : this.konsVrstaDok.pIdSloga.AspToInt32() : 0},
                    });
                }
                catch
                {
                    ds = new DataSet();
                }
                // A failed call is turned into an empty DataSet so that it reaches the same "no
                // data" message as an empty result.
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(2));
                    molimSacekajte1.Visible = false;
                    return 1;
                }
                // Preview (sta 0) does nothing for this variant, because srediDugmice hides the
                // screen, print, mail and PDF buttons.
                if (sta == 1) /// rawExcel
                {
                    SiroviExcelMK(ds);
                }
                else if (sta == 2) /// template
                {
                    TemplateExcelMK(ds);
                }
                molimSacekajte1.Visible = false;
                return 1;
            } /// end MK

            molimSacekajte1.Visible = true;
            // The command is built on the shared connection from Setuj; the connection is opened
            // only for DeriveParameters and closed in the finally even if derivation fails.
            wSelectCommand1.Connection = Setuj.epConn;
            wSelectCommand1.CommandType = CommandType.StoredProcedure;
            // The stored procedure is chosen by the report type index through htStorke, so indexes
            // 0 and 2 both run the ledger form procedure; the row order of wComboBox1 items must
            // match the keys filled in hTableProcedureFill.
            wSelectCommand1.CommandText = htStorke[this.wComboBox1.SelectedIndex].ToString();
            xKojaTabela = wSelectCommand1.CommandText;
            Setuj.epConn.Open();
            // DeriveParameters needs an open connection and rebuilds the parameter list from the
            // procedure, so every name set below must exist in the chosen procedure or the indexer
            // throws; the tax return procedure takes no @Fk_Zemlja, partner or subordinate
            // parameters, hence the xPoreskaPrijava checks.
            try
            {
                SqlCommandBuilder.DeriveParameters(wSelectCommand1);
            }
            finally
            {
                Setuj.epConn.Close();
            }
            // Company and year are passed as text; the parameter types come from DeriveParameters,
            // and SqlClient converts the values when the command runs.
            wSelectCommand1.Parameters["@sifra_preduzeca"].Value = Setuj.pAktivnoPreduzece.ToString();
            wSelectCommand1.Parameters["@jezik_id"].Value = wPrintSelection1.LanguageID;
            wSelectCommand1.Parameters["@poslovna_godina"].Value = Setuj.pFkPoslovnaGodina.ToString();
            if (this.xKojaTabela != xPoreskaPrijava)
                wSelectCommand1.Parameters["@Fk_Zemlja"].Value = _FkZemlje;
            // The period is sent as the dd.MM.yyyy text of the period control rather than as
            // DateTime values.
            wSelectCommand1.Parameters["@PeriodOd"].Value = wPeriod1.DateFrom;
            wSelectCommand1.Parameters["@PeriodDo"].Value = wPeriod1.DateUntil;
            // "0" stands for all units, the same convention the third-country path uses.
            wSelectCommand1.Parameters["@fk_orgjed"].Value = konsOrgJed.wCheckBox1.Checked ? "0" : konsOrgJed.pIdSloga;
            #region parametri izvestaja

            if (this.xKojaTabela != xPoreskaPrijava)
            {
                wSelectCommand1.Parameters["@FK_Partner"].Value = wConsultPartner.wCheckBox1.Checked ? "0" : wConsultPartner.pIdSloga;
                wSelectCommand1.Parameters["@DaLiPodredjeneOJ"].Value = chkPodredjene.Checked ? 1 : 0;
                // Only the ledger form takes @Avansi, @Fk_St_168, @Fk_St_16 and @Fk_VrstaDok.
                // @Avansi is false for type 0 and true for type 2, which is how one procedure
                // serves both ledger variants.
                if (this.xKojaTabela == xObrazac)
                {
                    wSelectCommand1.Parameters["@Avansi"].Value = wComboBox1.SelectedIndex == 0 ? bool.Parse("false") : bool.Parse("true");
                    if (checkBox1.Checked)
                    {
                        wSelectCommand1.Parameters["@Fk_St_168"].Value = "0";
                    }
                    else
                    {
                        wSelectCommand1.Parameters["@Fk_St_168"].Value = wStaticItems1.StaticItemID.ToString();
                    }
                    // The ledger form reads wcbNacinEvidencije through ht_ss_16; with the tables
                    // as filled, index 2 sends 303.
                    wSelectCommand1.Parameters["@Fk_St_16"].Value = ht_ss_16[this.wcbNacinEvidencije.SelectedIndex].ToString();
                    // Type 2 hides konsVrstaDok, so it always sends "0" here, while @Fk_St_168
                    // still follows checkBox1 even though that box is hidden for type 2.
                    if (this.konsVrstaDok.Visible)
                        wSelectCommand1.Parameters["@Fk_VrstaDok"].Value = konsVrstaDok.wCheckBox1.Checked ? 0 : meConvert2Int32(konsVrstaDok.pIdSloga);
                    else
                        wSelectCommand1.Parameters["@Fk_VrstaDok"].Value = "0";
                }
                // The cumulative procedure takes the grouping index 0 to 2 directly as @model, and
                // it reads the recording method from cbNacinEvidencije through htSS16.
                if (this.xKojaTabela == xKumulativno)
                {
                    if (checkBox1.Checked) wSelectCommand1.Parameters["@Fk_St_168"].Value = "0";
                    else
                    {
                        wSelectCommand1.Parameters["@Fk_St_168"].Value = wStaticItems1.StaticItemID.ToString();
                    }
                    wSelectCommand1.Parameters["@Fk_St_16"].Value = htSS16[this.cbNacinEvidencije.SelectedIndex].ToString();
                    wSelectCommand1.Parameters["@model"].Value = this.cbKumGr.SelectedIndex;
                }
            }
            // Pošto se koristi i za VT, kao i za SB, moraju ici sa ± što znači da se ne prosleđuje @fk_K_Ins za VT, pa SP-ja podrazumevano vraća stavke bez filtera po korisniku
            if ((this.wComboBox1.SelectedIndex == 0 || this.wComboBox1.SelectedIndex == 2) && this.cbKorisnik.Checked)
            {
                wSelectCommand1.Parameters["@fk_K_Ins"].Value = AktivanKorisnik.ID;
            }
            else if (this.wComboBox1.SelectedIndex == 0 || this.wComboBox1.SelectedIndex == 2)
            {
                wSelectCommand1.Parameters["@fk_K_Ins"].Value = this.konsKorisnik.wCheckBox1.Checked ? 0 : meConvert2Int32(this.konsKorisnik.pIdSloga);
            }

            #endregion

            // Clear empties every table, including Lexeme_Report and the predefined ones, so each
            // run starts without the rows of the previous run.
            wDataSet1.Clear();
            wDataAdapter1.SelectCommand = wSelectCommand1;
            wDataAdapter1.TableMappings.Clear();
            #region mappiranje tabela
            // Result sets arrive as Table, Table1 and so on; they are mapped onto the named tables
            // the Crystal reports and DaliImaPodatke read, so a type 0 or 2 query must return the
            // ledger rows first and the carried-forward row second.
            if (ModelStampe == 0 || ModelStampe == 2)
            {
                wDataAdapter1.TableMappings.Add("Table", xObrazac);
                wDataAdapter1.TableMappings.Add("Table1", "sp_RptKnjigaUFobrazacDonos");
            }
            else if (ModelStampe == 3)
            {
                wDataAdapter1.TableMappings.Add("Table", xPoreskaPrijava);
            }
            else
                if (ModelStampe == 4)
            {
                wDataAdapter1.TableMappings.Add("Table", xKumulativno);
            }
            else
                wDataAdapter1.TableMappings.Add("Table", xRekapitulacija);

            #endregion
            wDataSet1.Clear();
            // Constraints are switched off so rows from the procedure fill the predefined tables
            // even when they do not match every column rule of the dataset.
            wDataSet1.EnforceConstraints = false;
            try
            {
                // A failed Fill shows the error but does not return; the tables stay empty after
                // the Clear above, so DaliImaPodatke reports no data and the run ends there.
                wDataAdapter1.Fill(wDataSet1);
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
            }

            // Data counts as present for types 0 and 2 when either the ledger or the
            // carried-forward table has rows, so a period with only a carried-forward balance
            // still produces a report.
            if (DaliImaPodatke())
            {
                // One Lexeme_Report row carries all captions and header values to the report;
                // every column starts as an empty string so that lex fields not set below print as
                // blank.
                DataRow dataRow = wDataSet1.Tables["Lexeme_Report"].NewRow();
                string[] stringArray = new string[wDataSet1.Tables["Lexeme_Report"].Columns.Count];
                for (int i = 0; i < stringArray.GetLength(0); ++i) stringArray[i] = "";
                dataRow.ItemArray = (object[])stringArray;
                // The first four fields carry the company name, address, place and business year
                // from Setuj for the report header.
                dataRow["lex1"] = Setuj.pNazivAktivnogPreduzeca;
                dataRow["lex2"] = Setuj.pAdresaAktivnogPreduzeca;
                dataRow["lex3"] = Setuj.pMestoAktivnogPreduzeca;
                dataRow["lex4"] = Setuj.pPoslovnaGodina;
                // The title in lex5 depends on the type: for cumulative it is two captions
                // followed by the selected grouping model's text, for type 0 one caption, and for
                // every other type a second caption.
                if (ModelStampe == 4)
                {
                    dataRow["lex5"] = BazneFunkcije.bfRptCaption("1885", this.wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("601", this.wPrintSelection1.LanguageID) + " " + this.cbKumGr.SelectedItem;
                }
                else
                {
                    dataRow["lex5"] = ModelStampe == 0 ? BazneFunkcije.bfRptCaption("1885", this.wPrintSelection1.LanguageID) : BazneFunkcije.bfRptCaption("8370", this.wPrintSelection1.LanguageID);
                }
                dataRow["lex6"] = BazneFunkcije.bfRptCaption("717", this.wPrintSelection1.LanguageID);
                dataRow["lex7"] = BazneFunkcije.bfRptCaption("387", this.wPrintSelection1.LanguageID);
                dataRow["lex8"] = BazneFunkcije.bfRptCaption("63", this.wPrintSelection1.LanguageID);
                dataRow["lex9"] = BazneFunkcije.bfRptCaption("953", this.wPrintSelection1.LanguageID);
                dataRow["lex10"] = BazneFunkcije.bfRptCaption("1899", this.wPrintSelection1.LanguageID);
                dataRow["lex11"] = BazneFunkcije.bfRptCaption("1874", this.wPrintSelection1.LanguageID);
                dataRow["lex12"] = BazneFunkcije.bfRptCaption("1849", this.wPrintSelection1.LanguageID);
                dataRow["lex13"] = BazneFunkcije.bfRptCaption("1875", this.wPrintSelection1.LanguageID);
                dataRow["lex14"] = BazneFunkcije.bfRptCaption("1876", this.wPrintSelection1.LanguageID);
                dataRow["lex15"] = BazneFunkcije.bfRptCaption("1877", this.wPrintSelection1.LanguageID);
                dataRow["lex16"] = BazneFunkcije.bfRptCaption("107", this.wPrintSelection1.LanguageID);
                dataRow["lex17"] = Setuj.pSifraUsera;
                dataRow["lex18"] = BazneFunkcije.bfRptCaption("105", this.wPrintSelection1.LanguageID);
                dataRow["lex19"] = BazneFunkcije.bfRptCaption("106", this.wPrintSelection1.LanguageID);
                dataRow["lex20"] = BazneFunkcije.bfRptCaption("201", this.wPrintSelection1.LanguageID) + " :  " + AktivnaGodina.BrojGodine;
                dataRow["lex21"] = BazneFunkcije.bfRptCaption("386", this.wPrintSelection1.LanguageID);
                dataRow["lex22"] = BazneFunkcije.bfRptCaption("1878", this.wPrintSelection1.LanguageID);
                dataRow["lex23"] = BazneFunkcije.bfRptCaption("1880", this.wPrintSelection1.LanguageID);
                dataRow["lex24"] = BazneFunkcije.bfRptCaption("1881", this.wPrintSelection1.LanguageID);
                dataRow["lex25"] = BazneFunkcije.bfRptCaption("1882", this.wPrintSelection1.LanguageID);
                dataRow["lex26"] = BazneFunkcije.bfRptCaption("18951", this.wPrintSelection1.LanguageID);
                // The location line is built from the country, then the unit when one is chosen,
                // then a suffix when subordinate units are shown and included; for example country
                // "1"/"A" with unit "5"/"B" gives "[1] A - [5] B".
                dataRow["lex27"] = "[" + this.SifraZemlja + "] " + this.Zemlja + (this.konsOrgJed.wCheckBox1.Checked ? "" : " - [" + this.konsOrgJed.wEditBox1.Text + "] " + this.konsOrgJed.wEditBox2.Text) + ((this.chkPodredjene.Visible && this.chkPodredjene.Checked) ? " / " + BazneFunkcije.bfRptCaption("8371", this.wPrintSelection1.LanguageID) : "");
                dataRow["lex28"] = BazneFunkcije.bfRptCaption("28", this.wPrintSelection1.LanguageID);
                dataRow["lex29"] = BazneFunkcije.bfRptCaption("201", this.wPrintSelection1.LanguageID);
                dataRow["lex31"] = BazneFunkcije.bfRptCaption("1475", this.wPrintSelection1.LanguageID);
                dataRow["lex32"] = BazneFunkcije.bfRptCaption("142", this.wPrintSelection1.LanguageID);
                dataRow["lex33"] = BazneFunkcije.bfRptCaption("280", this.wPrintSelection1.LanguageID);
                // lex34 joins the raw texts of both period boxes, so the header shows the dates
                // exactly as typed.
                dataRow["lex34"] = wPeriod1.wEditBox1.Text + " - " + wPeriod1.wEditBox2.Text;
                // An empty lex35 means all document types; otherwise it shows the chosen document
                // category as displayed in the static items combo.
                if (checkBox1.Checked)
                {
                    dataRow["lex35"] = "";
                }
                else
                {
                    dataRow["lex35"] = wStaticItems1.wComboBox1.Text.ToString();
                }
                // lex40 is the day before the period start, shown as the date of the
                // carried-forward balance; for example a start of 01.03.2019 gives 28.02.2019. The
                // recap branch later overwrites lex40 with a caption.
                dataRow["lex40"] = Convert.ToDateTime(wPeriod1.wEditBox1.Text).AddDays(-1).ToShortDateString();
                if (ModelStampe == 4)
                {
                    // Only the cumulative report prints its category and recording method filters;
                    // the category shows the "all" caption when checkBox1 is checked.
                    dataRow["lex41"] = BazneFunkcije.bfRptCaption("798", this.wPrintSelection1.LanguageID) + " : " + (this.checkBox1.Checked ? BazneFunkcije.bfRptCaption("2456", this.wPrintSelection1.LanguageID) : wStaticItems1.wComboBox1.SelectedItem.ToString());
                    dataRow["lex42"] = BazneFunkcije.bfRptCaption("8368", this.wPrintSelection1.LanguageID) + " : " + this.cbNacinEvidencije.SelectedItem.ToString();
                }
                // The period texts use the dd.MM.yyyy form, so the first six characters are day
                // and month with the trailing dot ("25.03.") and characters 6 to 9 are the year
                // ("2019").
                dataRow["lex50"] = wPeriod1.DateFrom.Substring(0, 6);
                dataRow["lex51"] = wPeriod1.DateUntil.Substring(0, 6);
                dataRow["lex52"] = wPeriod1.DateUntil.Substring(6, 4);
                // lex53 to lex56 fill the form header with the tax number, the company name, the
                // postal code with the city, and the street.
                dataRow["lex53"] = AktivanKorisnik.GetAktivniKorisnik.AktivanPoslovniPartner.PoreskiBroj;
                dataRow["lex54"] = AktivnoPreduzece.Naziv;
                // Any exception while walking the partner's address and city leaves lex55 blank
                // instead of stopping the report.
                try
                {
                    dataRow["lex55"] = AktivanKorisnik.GetAktivniKorisnik.AktivanPoslovniPartner.Adresa.Grad.Ptt_broj + "  " + ((DomenskiObjekatNaziv)AktivanKorisnik.GetAktivniKorisnik.AktivanPoslovniPartner.Adresa.Grad).Naziv.Originalni;
                }
                catch
                {
                    dataRow["lex55"] = "";
                }
                dataRow["lex56"] = AktivnoPreduzece.Partner.UlicaIBroj;
                // The user's full name is printed only when cbKorisnik is checked, which is the
                // case where ZaReport filtered by the current user.
                dataRow["lex57"] = this.cbKorisnik.Checked ? AktivanKorisnik.Korisnik.Ime + " " + AktivanKorisnik.Korisnik.Prezime : "";

                dataRow["lex58"] = BazneFunkcije.bfRptCaption("49", this.wPrintSelection1.LanguageID);
                dataRow["lex59"] = BazneFunkcije.bfRptCaption("7732", this.wPrintSelection1.LanguageID);
                dataRow["lex60"] = BazneFunkcije.bfRptCaption("7745", this.wPrintSelection1.LanguageID);
                dataRow["lex61"] = BazneFunkcije.bfRptCaption("10299", this.wPrintSelection1.LanguageID);
                dataRow["lex62"] = BazneFunkcije.bfRptCaption("10300", this.wPrintSelection1.LanguageID);
                dataRow["lex63"] = BazneFunkcije.bfRptCaption("10301", this.wPrintSelection1.LanguageID);
                dataRow["lex64"] = BazneFunkcije.bfRptCaption("10302", this.wPrintSelection1.LanguageID);
                dataRow["lex65"] = BazneFunkcije.bfRptCaption("10303", this.wPrintSelection1.LanguageID);
                dataRow["lex66"] = BazneFunkcije.bfRptCaption("10304", this.wPrintSelection1.LanguageID);
                dataRow["lex67"] = BazneFunkcije.bfRptCaption("3956", this.wPrintSelection1.LanguageID);
                dataRow["lex68"] = BazneFunkcije.bfRptCaption("1861", this.wPrintSelection1.LanguageID);
                dataRow["lex69"] = BazneFunkcije.bfRptCaption("1884", this.wPrintSelection1.LanguageID);
                dataRow["lex70"] = BazneFunkcije.bfRptCaption("10305", this.wPrintSelection1.LanguageID);
                dataRow["lex71"] = BazneFunkcije.bfRptCaption("18951", this.wPrintSelection1.LanguageID);
                dataRow["lex72"] = BazneFunkcije.bfRptCaption("3914", this.wPrintSelection1.LanguageID);
                dataRow["lex73"] = BazneFunkcije.bfRptCaption("10307", this.wPrintSelection1.LanguageID);
                dataRow["lex74"] = BazneFunkcije.bfRptCaption("153", this.wPrintSelection1.LanguageID);
                dataRow["lex75"] = BazneFunkcije.bfRptCaption("10308", this.wPrintSelection1.LanguageID);
                dataRow["lex76"] = BazneFunkcije.bfRptCaption("10309", this.wPrintSelection1.LanguageID);
                dataRow["lex77"] = BazneFunkcije.bfRptCaption("10310", this.wPrintSelection1.LanguageID);
                dataRow["lex78"] = BazneFunkcije.bfRptCaption("10311", this.wPrintSelection1.LanguageID);
                dataRow["lex79"] = BazneFunkcije.bfRptCaption("10312", this.wPrintSelection1.LanguageID);
                dataRow["lex80"] = BazneFunkcije.bfRptCaption("624", this.wPrintSelection1.LanguageID);
                dataRow["lex81"] = BazneFunkcije.bfRptCaption("10313", this.wPrintSelection1.LanguageID);
                dataRow["lex82"] = BazneFunkcije.bfRptCaption("8385", this.wPrintSelection1.LanguageID);
                dataRow["lex83"] = BazneFunkcije.bfRptCaption("1643", this.wPrintSelection1.LanguageID);

                // lex100 tells the report to show the archive number column only when archive
                // numbers are configured and the type is the ledger form (0 or 2).
                if (this._xUnosBrojaArhive == "1" && (this.wComboBox1.SelectedIndex == 0 || this.wComboBox1.SelectedIndex == 2))
                {
                    dataRow["lex100"] = "1";
                }
                else dataRow["lex100"] = "0";

                // The row is added once per run; the Clear at the start of the run has removed the
                // row from the previous run, so the report always sees exactly one caption row.
                wDataSet1.Tables["Lexeme_Report"].Rows.Add(dataRow);
                if (ModelStampe == 0 || ModelStampe == 2)
                {
                    // When the carried-forward option is shown but unchecked, the first
                    // carried-forward row is zeroed in place rather than removed, so the report
                    // layout keeps its line but adds nothing to the totals. This assumes the
                    // procedure always returns that row.
                    if (this.cbSaDonosom.Visible && !this.cbSaDonosom.Checked)
                    {
                        wDataSet1.Tables["sp_RptKnjigaUFobrazacDonos"].Rows[0]["ZaduzenjeSaPDV"] = 0;
                        wDataSet1.Tables["sp_RptKnjigaUFobrazacDonos"].Rows[0]["NabOslPoreza"] = 0;
                        wDataSet1.Tables["sp_RptKnjigaUFobrazacDonos"].Rows[0]["NisuPDVObveznici"] = 0;
                        wDataSet1.Tables["sp_RptKnjigaUFobrazacDonos"].Rows[0]["NaknadaUvozBezPDV"] = 0;
                        wDataSet1.Tables["sp_RptKnjigaUFobrazacDonos"].Rows[0]["PDV"] = 0;
                        wDataSet1.Tables["sp_RptKnjigaUFobrazacDonos"].Rows[0]["PorezMozeSeOdbiti"] = 0;
                        wDataSet1.Tables["sp_RptKnjigaUFobrazacDonos"].Rows[0]["PorezNeMozeSeOdbiti"] = 0;
                        wDataSet1.Tables["sp_RptKnjigaUFobrazacDonos"].Rows[0]["UvozBezPDVB"] = 0;
                        wDataSet1.Tables["sp_RptKnjigaUFobrazacDonos"].Rows[0]["IznosPDV"] = 0;
                        wDataSet1.Tables["sp_RptKnjigaUFobrazacDonos"].Rows[0]["VrednostDobara"] = 0;
                        wDataSet1.Tables["sp_RptKnjigaUFobrazacDonos"].Rows[0]["IznosNaknade"] = 0;
                    }
                    // Raw Excel for the ledger form exports a sorted copy with internal columns
                    // removed and the rest renamed to the column numbers of the printed form, and
                    // it returns before any Crystal report is bound.
                    if (sta == 1)
                    {
                        // Same sort mapping as Presortiraj, so the raw export comes out in the
                        // order shown on screen; index 3 exists only when archive numbering is
                        // configured.
                        string order = "DatumDokumenta_2 ";
                        if (this.wComboBox2.SelectedIndex == 1)
                        {
                            order = "BrojDostavnice_4 ";
                        }
                        else if (this.wComboBox2.SelectedIndex == 2)
                        {
                            order = "DatumDostavnice_5 ";
                        }
                        else if (this.wComboBox2.SelectedIndex == 3)
                        {
                            order = "BrojArhive ";
                        }
                        // Here any comboBox index other than 0 sorts descending.
                        string pSort = order + ((comboBox.SelectedIndex == 0) ? "asc" : "desc");
                        DataSet dsSporedbe;
                        DataTable dtDodatni;
                        dsSporedbe = new DataSet();
                        dtDodatni = new DataTable();
                        DataTable inventura = new DataTable();
                        DataView tempDataView1 = new DataView();
                        // The export works on a copy, so the ledger table in wDataSet1 and its
                        // default view stay as they are.
                        inventura = wDataSet1.Tables[xObrazac].Copy();
                        tempDataView1 = inventura.DefaultView;
                        tempDataView1.Sort = pSort;
                        // The sorted view becomes the exported table; the lookups below find it by
                        // the name xObrazac.
                        dtDodatni = EpControls.Data.epDataObjects.CreateTableFromDataView(tempDataView1);
                        dsSporedbe.Tables.Add(dtDodatni);
                        try
                        {
                            // Any missing column makes Remove or the rename throw; the catch then
                            // shows the error and nothing is exported.
                            dsSporedbe.Tables[xObrazac].Columns.Remove("Fk_zemlja");
                            dsSporedbe.Tables[xObrazac].Columns.Remove("SifraZemlja");
                            dsSporedbe.Tables[xObrazac].Columns.Remove("Fk_poslovnaGodina");
                            dsSporedbe.Tables[xObrazac].Columns.Remove("BrojArhive");
                            dsSporedbe.Tables[xObrazac].Columns.Remove("DatumPlacanjaPoljoUvoz_2");
                            dsSporedbe.Tables[xObrazac].Columns.Remove("PlacanjeUvoz_3");
                            dsSporedbe.Tables[xObrazac].Columns.Remove("NabOslPoreza_9");
                            dsSporedbe.Tables[xObrazac].Columns["zemlja"].ColumnName = BazneFunkcije.bfRptCaption("49", this.wPrintSelection1.LanguageID);
                            dsSporedbe.Tables[xObrazac].Columns["DatumDokumenta_2"].ColumnName = "2";
                            dsSporedbe.Tables[xObrazac].Columns["BrojDostavnice_4"].ColumnName = "4";
                            dsSporedbe.Tables[xObrazac].Columns["DatumDostavnice_5"].ColumnName = "5";
                            dsSporedbe.Tables[xObrazac].Columns["PartnerNaziv_6"].ColumnName = BazneFunkcije.bfRptCaption("624", this.wPrintSelection1.LanguageID);
                            dsSporedbe.Tables[xObrazac].Columns["PartnerAdresa_6"].ColumnName = BazneFunkcije.bfRptCaption("8372", this.wPrintSelection1.LanguageID); ;
                            dsSporedbe.Tables[xObrazac].Columns["PibPartner_7"].ColumnName = "7";
                            dsSporedbe.Tables[xObrazac].Columns["ZaduzenjeSaPDV_8"].ColumnName = "8";
                            dsSporedbe.Tables[xObrazac].Columns["NisuPDVObveznici_10"].ColumnName = "9";
                            dsSporedbe.Tables[xObrazac].Columns["NaknadaUvozBezPDV_11"].ColumnName = "10";
                            dsSporedbe.Tables[xObrazac].Columns["OsnovicaZaPDVMozeSeOdbiti_11_Nova"].ColumnName = "11";
                            dsSporedbe.Tables[xObrazac].Columns["PDV_12"].ColumnName = "12";
                            dsSporedbe.Tables[xObrazac].Columns["PorezMozeSeOdbiti_13"].ColumnName = "13";
                            dsSporedbe.Tables[xObrazac].Columns["PorezNeMozeSeOdbiti_14"].ColumnName = "14";
                            dsSporedbe.Tables[xObrazac].Columns["UvozBezPDVB_15"].ColumnName = "15";
                            dsSporedbe.Tables[xObrazac].Columns["IznosPDV_16"].ColumnName = "16";
                            dsSporedbe.Tables[xObrazac].Columns["VrednostDobara_17"].ColumnName = "17";
                            dsSporedbe.Tables[xObrazac].Columns["IznosNaknade_18"].ColumnName = "18";
                            dsSporedbe.Tables[xObrazac].Columns["PoslovnaGodina"].ColumnName = BazneFunkcije.bfRptCaption("201", this.wPrintSelection1.LanguageID);
                            // The archive and ordinal column is kept only when the constructor
                            // flag is 1; both branches swallow errors because the column is not
                            // always in the result.
                            if (this.xSS2961 == 1)
                            {
                                try
                                {
                                    dsSporedbe.Tables[xObrazac].Columns["ArhBrRbr"].ColumnName = BazneFunkcije.bfRptCaption("10763", this.wPrintSelection1.LanguageID) + "-" + BazneFunkcije.bfRptCaption("1373", this.wPrintSelection1.LanguageID);

                                }
                                catch { }
                            }
                            else
                            {
                                try
                                {
                                    dsSporedbe.Tables[xObrazac].Columns.Remove("ArhBrRbr");
                                }
                                catch
                                {
                                }
                            }
                            // The sheet name comes from the type's caption with every '*' replaced
                            // by '_', because Excel does not allow '*' in sheet names.
                            if (ModelStampe == 0)
                                CreateExcelReportRaw.ExportToExcel(dsSporedbe.Tables[xObrazac], BazneFunkcije.bfRptCaption("1885", this.wPrintSelection1.LanguageID).Replace('*', '_'), true);
                            else
                                CreateExcelReportRaw.ExportToExcel(dsSporedbe.Tables[xObrazac], BazneFunkcije.bfRptCaption("8370", this.wPrintSelection1.LanguageID).Replace('*', '_'), true);
                        }
                        catch (Exception ex)
                        {
                            PorukaDlg.PrikaziGresku(ex.Message);
                        }
                        finally
                        {
                            // The copies are disposed and the wait indicator hidden whether the
                            // export worked or failed.
                            inventura.Dispose();
                            dsSporedbe.Dispose();
                            molimSacekajte1.Visible = false;
                        }
                        // Returning 1 here leaves the viewer empty, since it was cleared at the
                        // start of the run and nothing was bound.
                        return 1;
                    }

                    // The data source is set first and then Presortiraj rebinds it with the sorted
                    // table, so the preview follows the sort combos.
                    rKnjigaUF1.SetDataSource(wDataSet1);
                    crystalReportViewer1.ReportSource = rKnjigaUF1;
                    Presortiraj();
                }
                else if (ModelStampe == 3)
                {
                    // The tax return is bound without a client-side re-sort; Presortiraj handles
                    // only the ledger types.
                    rPoreskaPrijava1.SetDataSource(wDataSet1);
                    crystalReportViewer1.ReportSource = rPoreskaPrijava1;
                }
                else if (ModelStampe == 4)
                {
                    // Raw Excel for the cumulative report drops the id and lookup key columns and
                    // renames the amount columns to the form numbers 9 to 18 before exporting.
                    if (sta == 1)
                    {
                        // The copy keeps the dataset table's own column names intact while the
                        // export renames columns and removes the id and key columns.
                        DataSet dsSporedbe;
                        DataTable dtDodatni;
                        dsSporedbe = new DataSet();
                        dtDodatni = new DataTable();
                        dtDodatni = wDataSet1.Tables[xKumulativno].Copy();
                        dsSporedbe.Tables.Add(dtDodatni);
                        try
                        {
                            dsSporedbe.Tables[xKumulativno].Columns.Remove("Pk_id");
                            dsSporedbe.Tables[xKumulativno].Columns.Remove("Fk_zemlja");
                            dsSporedbe.Tables[xKumulativno].Columns.Remove("Sifra_Zemlja");
                            dsSporedbe.Tables[xKumulativno].Columns.Remove("Fk_OrgJed");
                            dsSporedbe.Tables[xKumulativno].Columns.Remove("fk_st_168");
                            dsSporedbe.Tables[xKumulativno].Columns.Remove("Naziv_Fk_St_168");
                            dsSporedbe.Tables[xKumulativno].Columns.Remove("fk_st_16");
                            dsSporedbe.Tables[xKumulativno].Columns.Remove("Naziv_Fk_St_16");
                            dsSporedbe.Tables[xKumulativno].Columns.Remove("NabOslPoreza");
                            dsSporedbe.Tables[xKumulativno].Columns["Naziv_Zemlja"].ColumnName = BazneFunkcije.bfRptCaption("49", this.wPrintSelection1.LanguageID);
                            dsSporedbe.Tables[xKumulativno].Columns["Sifra_OrgJed"].ColumnName = BazneFunkcije.bfRptCaption("2150", this.wPrintSelection1.LanguageID);
                            dsSporedbe.Tables[xKumulativno].Columns["Naziv_OrgJed"].ColumnName = BazneFunkcije.bfRptCaption("2714", this.wPrintSelection1.LanguageID);
                            dsSporedbe.Tables[xKumulativno].Columns["ZaduzenjeSaPDV"].ColumnName = BazneFunkcije.bfRptCaption("7732", this.wPrintSelection1.LanguageID);
                            dsSporedbe.Tables[xKumulativno].Columns["NisuPDVObveznici"].ColumnName = "9";
                            dsSporedbe.Tables[xKumulativno].Columns["NaknadaUvozBezPDV"].ColumnName = "10";
                            dsSporedbe.Tables[xKumulativno].Columns["OsnovicaZaPDVMozeSeOdbiti"].ColumnName = "11";
                            dsSporedbe.Tables[xKumulativno].Columns["PDV"].ColumnName = "12";
                            dsSporedbe.Tables[xKumulativno].Columns["PorezMozeSeOdbiti"].ColumnName = "13";
                            dsSporedbe.Tables[xKumulativno].Columns["PorezNeMozeSeOdbiti"].ColumnName = "14";
                            dsSporedbe.Tables[xKumulativno].Columns["UvozBezPDVB"].ColumnName = "15";
                            dsSporedbe.Tables[xKumulativno].Columns["IznosPDV"].ColumnName = "16";
                            dsSporedbe.Tables[xKumulativno].Columns["VrednostDobara"].ColumnName = "17";
                            dsSporedbe.Tables[xKumulativno].Columns["IznosNaknade"].ColumnName = "18";
                            // A caption used only here names the cumulative export's sheet.
                            CreateExcelReportRaw.ExportToExcel(dsSporedbe.Tables[xKumulativno], BazneFunkcije.bfRptCaption("8373", this.wPrintSelection1.LanguageID), true);
                        }
                        catch (Exception ex)
                        {
                            PorukaDlg.PrikaziGresku(ex.Message);
                        }
                        finally
                        {
                            dtDodatni.Dispose();
                            dsSporedbe.Dispose();
                            molimSacekajte1.Visible = false;
                        }
                        return 1;
                    }

                    // The cumulative grouping model picks one of three report layouts; an index
                    // outside 0 to 2 leaves the viewer without a source.
                    if (this.cbKumGr.SelectedIndex == 0)
                    {
                        rKnjigaUFKumulativno1.SetDataSource(wDataSet1);
                        crystalReportViewer1.ReportSource = rKnjigaUFKumulativno1;
                    }
                    if (this.cbKumGr.SelectedIndex == 1)
                    {
                        rKnjigaUFKumulativno1M1.SetDataSource(wDataSet1);
                        crystalReportViewer1.ReportSource = rKnjigaUFKumulativno1M1;
                    }
                    if (this.cbKumGr.SelectedIndex == 2)
                    {
                        rKnjigaUFKumulativno1M2.SetDataSource(wDataSet1);
                        crystalReportViewer1.ReportSource = rKnjigaUFKumulativno1M2;
                    }
                }
                else
                {
                    // The recap reuses lex35 to lex46 for its own captions, so these assignments
                    // overwrite the period and filter values set above for the other types.
                    dataRow["lex35"] = BazneFunkcije.bfRptCaption("10340", this.wPrintSelection1.LanguageID);
                    dataRow["lex36"] = BazneFunkcije.bfRptCaption("10341", this.wPrintSelection1.LanguageID);
                    dataRow["lex37"] = BazneFunkcije.bfRptCaption("10342", this.wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("10343", this.wPrintSelection1.LanguageID);
                    dataRow["lex38"] = BazneFunkcije.bfRptCaption("10344", this.wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("10345", this.wPrintSelection1.LanguageID);
                    dataRow["lex39"] = BazneFunkcije.bfRptCaption("10346", this.wPrintSelection1.LanguageID);
                    dataRow["lex40"] = BazneFunkcije.bfRptCaption("10347", this.wPrintSelection1.LanguageID);
                    dataRow["lex41"] = BazneFunkcije.bfRptCaption("10348", this.wPrintSelection1.LanguageID);
                    dataRow["lex42"] = BazneFunkcije.bfRptCaption("10349", this.wPrintSelection1.LanguageID);
                    dataRow["lex43"] = BazneFunkcije.bfRptCaption("10350", this.wPrintSelection1.LanguageID) + " \t\t\t[1]";
                    dataRow["lex44"] = BazneFunkcije.bfRptCaption("10351", this.wPrintSelection1.LanguageID) + " \t\t[2]";
                    dataRow["lex45"] = BazneFunkcije.bfRptCaption("9652", this.wPrintSelection1.LanguageID).ToUpper();
                    dataRow["lex46"] = BazneFunkcije.bfRptCaption("317", this.wPrintSelection1.LanguageID).ToUpper();

                    rRekapitulacijaKUF1.SetDataSource(wDataSet1);
                    crystalReportViewer1.ReportSource = rRekapitulacijaKUF1;
                }
                // RefreshReport makes the viewer render the newly bound source with the data
                // filled above.
                crystalReportViewer1.RefreshReport();
                molimSacekajte1.Visible = false;
            }
            else
            {
                // The no-data path shows a message box, resets the cursor and hides the wait
                // indicator before returning 1, so a print request stops here.
                EpMessageBox.Show(BazneFunkcije.dajTextPoruke("4"), BazneFunkcije.dajTextPoruke("2"), true, EpMessageBoxType.Information, EpMessageBoxIcon.Information);
                this.Cursor = Cursors.Default;
                molimSacekajte1.Visible = false;
                return 1;
            }
            // 0 means a report is bound and ready to print; 1 means the call ended early, because
            // of validation, no data or an Excel export.
            return 0;
        }


        #endregion Metode

        #region DešavanjaNaKontrolama

        /// <summary>
        /// Switching the report type shows only the filters that the chosen procedure accepts.
        /// ModelStampe is set from the index, so the Excel button state below reads the new value.
        /// </summary>
        private void wComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Skipped in the designer, where setting the designer's initial index would otherwise
            // run the caption lookups below.
            if (this.DesignMode) return;

            bool daLiImaArhiv = false;
            int index = -1;
            // The archive sort option is found by the text "arh" after the first character, not by
            // position, so it can be removed or added again when the type changes.
            foreach (WComboItem item in this.wComboBox2.Items)
            {
                if (item.Text.IndexOf("arh", 0) > 0) // da ne mores svaki jezik da provjeravas
                {
                    daLiImaArhiv = true;
                    index = this.wComboBox2.Items.IndexOf(item);
                    break;
                }
            }
            // For types 0 and 2 outside the third-country variant, the user filter, recording
            // method and carried-forward option are shown. Each switch resets the user lookup to
            // all and checks the carried-forward option again, so a selection made for an earlier
            // type is not reused.
            if (this.wComboBox1.SelectedIndex == 0 || this.wComboBox1.SelectedIndex == 2)
            {
                if (!(KNJIGA == VodjenjeKnjiga.Makedonija))
                {
                    cbKorisnik.Visible = true;
                    this.gbNacinEvidencije.Visible = true;
                    this.konsKorisnik.Visible = true;
                    if (!this.konsKorisnik.wCheckBox1.Checked)
                        this.konsKorisnik.wCheckBox1.Checked = true;

                    // The archive option is added only once and only when archive numbering is
                    // configured, which keeps the sort list free of duplicates across type
                    // switches.
                    if (!daLiImaArhiv && _xUnosBrojaArhive == "1")
                    {
                        this.wComboBox2.Items.Add(BazneFunkcije.bfMojCaption("7283"));
                    }
                    this.cbSaDonosom.Visible = true;
                    this.cbSaDonosom.Checked = true;
                }
            }
            else
            {
                if (KNJIGA != VodjenjeKnjiga.Makedonija)
                {

                    // Leaving the ledger types removes the archive sort option found above,
                    // because only the ledger form's data has the archive column to sort on.
                    if (daLiImaArhiv)
                    {
                        this.wComboBox2.Items.RemoveAt(index);
                    }
                    cbKorisnik.Visible = false;
                    this.konsKorisnik.Visible = false;
                    this.gbNacinEvidencije.Visible = false;
                    this.cbSaDonosom.Visible = false;
                }
            }
            // ModelStampe follows the type before the viewer is cleared; with no report bound, the
            // next print runs the query again for the new type.
            ModelStampe = this.wComboBox1.SelectedIndex;
            crystalReportViewer1.ReportSource = null;
            if (this.wComboBox1.SelectedIndex == 0)
            {
                this.wStaticItems1.Visible = true;
                this.checkBox1.Visible = true;
                this.groupBox4.Visible = true;
                this.cbKumGr.Visible = false;
                this.groupBox5.Visible = false;
                this.cbNacinEvidencije.Visible = false;
                // The document type lookup is shown for type 0, but checkBox1_CheckedChanged
                // decides whether it is enabled.
                this.konsVrstaDok.Visible = true;
                if (!this.konsVrstaDok.wCheckBox1.Checked)
                    this.konsVrstaDok.wCheckBox1.Checked = true;
                // Inside the index 0 branch this comparison is always false, so partner and unit
                // stay visible here.
                this.wConsultPartner.Visible = !(wComboBox1.SelectedIndex == 3);
                this.konsOrgJed.Visible = !(wComboBox1.SelectedIndex == 3);
                if (!this.wConsultPartner.Visible)
                {
                    this.wConsultPartner.wEditBox1.Text = "";
                    this.wConsultPartner.wEditBox2.Text = "";
                    this.konsOrgJed.wEditBox1.Text = "";
                    this.konsOrgJed.wEditBox2.Text = "";
                }
                if (!this.konsOrgJed.Visible)
                {
                    if (!this.konsOrgJed.wCheckBox1.Checked)
                    {
                        this.konsOrgJed.wCheckBox1.Checked = true;
                    }
                    this.chkPodredjene.Checked = false;
                    this.chkPodredjene.Visible = false;
                }
            }
            else if (this.wComboBox1.SelectedIndex == 4)
            {
                // The cumulative type shows the unit lookup set to all and hides the partner and
                // document type lookups, so jeValidanKonsult skips them for this type.
                this.konsOrgJed.Visible = true;
                if (!this.konsOrgJed.wCheckBox1.Checked)
                {
                    this.konsOrgJed.wCheckBox1.Checked = true;
                }

                this.wStaticItems1.Visible = true;
                this.checkBox1.Visible = true;
                this.groupBox4.Visible = true;
                this.cbKumGr.Visible = true;
                this.groupBox5.Visible = true;
                this.cbNacinEvidencije.Visible = true;
                this.wConsultPartner.Visible = false;
                this.konsVrstaDok.Visible = false;
            }
            else
            {
                // Types 1, 2 and 3 come here; type 3 hides and clears the partner and unit, forces
                // all units and hides subordinates. For the third-country variant, index 1 leaves
                // the filters as index 0 set them.
                if (KNJIGA != VodjenjeKnjiga.Makedonija)
                {
                    this.wStaticItems1.Visible = false;
                    this.checkBox1.Visible = false;
                    this.groupBox4.Visible = false;
                    this.cbKumGr.Visible = false;
                    this.groupBox5.Visible = false;
                    this.cbNacinEvidencije.Visible = false;
                    this.konsVrstaDok.Visible = false;
                    this.wConsultPartner.Visible = !(wComboBox1.SelectedIndex == 3);
                    this.konsOrgJed.Visible = !(wComboBox1.SelectedIndex == 3);
                    if (!this.wConsultPartner.Visible)
                    {
                        this.wConsultPartner.wEditBox1.Text = "";
                        this.wConsultPartner.wEditBox2.Text = "";
                        this.konsOrgJed.wEditBox1.Text = "";
                        this.konsOrgJed.wEditBox2.Text = "";
                    }
                    if (!this.konsOrgJed.Visible)
                    {
                        if (!this.konsOrgJed.wCheckBox1.Checked)
                        {
                            this.konsOrgJed.wCheckBox1.Checked = true;
                        }
                        this.chkPodredjene.Checked = false;
                        this.chkPodredjene.Visible = false;
                    }
                }
            }
            // The sort group is shown for the two ledger types and, in the third-country variant,
            // for both types, because their exports use the sort.
            this.groupBox6.Visible =
                (this.wComboBox1.SelectedIndex == 0 || this.wComboBox1.SelectedIndex == 2) ||
                KNJIGA == VodjenjeKnjiga.Makedonija;
            // Raw Excel is offered only for the ledger form, the cumulative report and the
            // third-country variant, which are the paths ZaReport can export.
            if (xModelStampe == 0 || xModelStampe == 2 || xModelStampe == 4 || KNJIGA == VodjenjeKnjiga.Makedonija)
            {
                this.wPrintButtonsVertical1.DaLiSiroviExcel = true;
            }
            else
            {
                this.wPrintButtonsVertical1.DaLiSiroviExcel = false;
            }
        }

        /// <summary>
        /// Mirrors wComboBox1.SelectedIndex as of the last type change; ZaReport, DaliImaPodatke,
        /// Presortiraj and the print handler all branch on it.
        /// </summary>
        private int xModelStampe = 0;
        private int ModelStampe
        {
            get
            {
                return xModelStampe;
            }
            set
            {
                xModelStampe = value;
            }
        }
        /// <summary>
        /// Item order defines the indexes used everywhere else: 0 ledger, 1 recap, 2 second ledger
        /// variant, 3 tax return, 4 cumulative. The third-country variant has only 0 domestic and 1
        /// import.
        /// </summary>
        private void PuniKomboTipReporta()
        {
            // Clearing first lets this be called again without duplicates; the item order must
            // match the keys of htStorke.
            this.wComboBox1.Items.Clear();
            if (KNJIGA != VodjenjeKnjiga.Makedonija)
            {
                this.wComboBox1.Items.Add(BazneFunkcije.bfMojCaption("1885"));
                this.wComboBox1.Items.Add(BazneFunkcije.bfMojCaption("8376"));
                this.wComboBox1.Items.Add(BazneFunkcije.bfMojCaption("8370"));
                this.wComboBox1.Items.Add(BazneFunkcije.bfMojCaption("8377"));
                this.wComboBox1.Items.Add(BazneFunkcije.bfMojCaption("601"));
            }
            else
            {
                this.wComboBox1.Items.Add(BazneFunkcije.bfMojCaption("1885") + " - " + BazneFunkcije.bfMojCaption("1486"));
                this.wComboBox1.Items.Add(BazneFunkcije.bfMojCaption("1885") + " - " + BazneFunkcije.bfMojCaption("10304"));
            }
            // Setting the index raises SelectedIndexChanged, which sets up the filters for type 0
            // when the form loads.
            this.wComboBox1.SelectedIndex = 0;
        }
        /// <summary>
        /// Decides whether the run found data by looking in the table the current type was mapped
        /// to; any type other than 0, 2, 3 and 4 is checked against the recap table. The table must
        /// exist in wDataSet1, either predefined in the constructor or created by Fill through the
        /// mapping.
        /// </summary>
        private bool DaliImaPodatke()
        {
            if (ModelStampe == 0 || ModelStampe == 2)
            {
                if (wDataSet1.Tables[xObrazac].Rows.Count > 0 || wDataSet1.Tables["sp_RptKnjigaUFobrazacDonos"].Rows.Count > 0)
                    return true;
                return false;
            }
            else if (ModelStampe == 3)
            {
                if (wDataSet1.Tables[xPoreskaPrijava].Rows.Count > 0)
                    return true;
                return false;
            }
            else
                if (ModelStampe == 4)
            {
                if (wDataSet1.Tables[xKumulativno].Rows.Count > 0)
                    return true;
                return false;
            }
            else
            {
                if (wDataSet1.Tables[xRekapitulacija].Rows.Count > 0)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Called only from the constructor; Hashtable.Add throws on a duplicate key, so a second
        /// call would fail.
        /// </summary>
        private void hTableProcedureFill()
        {
            htStorke.Add(0, xObrazac);
            htStorke.Add(1, xRekapitulacija);
            htStorke.Add(2, xObrazac);
            htStorke.Add(3, xPoreskaPrijava);
            htStorke.Add(4, xKumulativno);
        }

        /// <summary>
        /// Called from Format during Load; as with the other lookups, Add throws if it ever runs
        /// twice on the same form.
        /// </summary>
        private void hTableSS16Fill()
        {
            htSS16.Add(0, 0);
            htSS16.Add(1, 302);
            htSS16.Add(2, 303);
            htSS16.Add(3, 304);
        }

        /// <summary>
        /// The twelve decimal columns are given in advance, so the tax return table has a typed
        /// schema before any query. Its name equals xPoreskaPrijava, so the mapping in ZaReport
        /// fills this table instead of creating a new one.
        /// </summary>
        private void PripremiTabeluPoreskaPrijava()
        {
            xTable.Columns.Add("001_PDOSLPDVMozeSSeOdbiti", typeof(decimal));
            xTable.Columns.Add("002_PDOSLPDVNemozeSSeOdbiti", typeof(decimal));
            xTable.Columns.Add("003_PDOpstaStopaOsnovica", typeof(decimal));
            xTable.Columns.Add("103_PDOpstaStopaPDV", typeof(decimal));
            xTable.Columns.Add("004_PDPosebnaStopaOsnovica", typeof(decimal));
            xTable.Columns.Add("104_PDPosebnaStopaPDV", typeof(decimal));
            xTable.Columns.Add("006_PdvPlacenUvozOsnovica", typeof(decimal));
            xTable.Columns.Add("106_PdvPlacenUvozPDV", typeof(decimal));
            xTable.Columns.Add("007_PdvPlacenPoljoOsnovica", typeof(decimal));
            xTable.Columns.Add("107_PdvPlacenPoljoPDV", typeof(decimal));
            xTable.Columns.Add("008_PdvPlacenOstaliOsnovica", typeof(decimal));
            xTable.Columns.Add("108_PdvPlacenOstaliPDV", typeof(decimal));
            wDataSet1.Tables.Add(xTable);
            wDataSet1.Clear();
        }

        /// <summary>
        /// A lookup fails validation only when it is visible, not set to "all", and has no resolved
        /// name, so a hidden lookup never blocks a run.
        /// </summary>
        private bool jeValidanKonsult(WConsult konsult)
        {
            // Validation fails only for a visible lookup that is not set to all and has no name
            // resolved in its second box.
            bool daLiUspesno = true;
            if (konsult.Visible && !konsult.wCheckBox1.Checked && konsult.wEditBox2.Text == "")
            {
                // The message names the lookup by its label text; the cursor and wait indicator
                // are reset because the caller returns right after.
                EpMessageBox.Show(BazneFunkcije.dajTextPoruke("125"), BazneFunkcije.dajTextPoruke("3590") + " :  " + konsult.wLabel1.Text, true, EpMessageBoxType.Information, EpMessageBoxIcon.Information);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                molimSacekajte1.Visible = false;
                daLiUspesno = false;
                // Focus goes to the code box of the failing lookup so the user can correct it
                // directly.
                this.ActiveControl = konsult.wEditBox1;
            }

            return daLiUspesno;
        }

        #region Format

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            // Checked means all categories: the category picker stays visible but disabled. Either
            // way the document type lookup is reset to all, so a type picked under one category is
            // not carried to another, and it is enabled only when a single category can be chosen.
            if (checkBox1.Checked)
            {
                wStaticItems1.Enabled = false;
                wStaticItems1.Visible = true;
                if (this.konsVrstaDok.Visible)
                {
                    if (!this.konsVrstaDok.wCheckBox1.Checked)
                    {
                        this.konsVrstaDok.wCheckBox1.Checked = true;
                    }
                    this.konsVrstaDok.Enabled = false;
                }
                
            }
            else
            {
                wStaticItems1.Enabled = true;
                wStaticItems1.Visible = true;
                if (this.konsVrstaDok.Visible)
                {
                    if (!this.konsVrstaDok.wCheckBox1.Checked)
                    {
                        this.konsVrstaDok.wCheckBox1.Checked = true;
                    }
                    this.konsVrstaDok.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Both recording method combos get the same four captions, and each starts at index 0;
        /// their order must match keys 0 to 3 of htSS16 and ht_ss_16.
        /// </summary>
        private void PuniKomboEvidencija()
        {
            this.cbNacinEvidencije.Items.Clear();
            this.cbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("2797"));
            this.cbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("2773"));
            this.cbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("8374"));
            this.cbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("8375"));
            this.cbNacinEvidencije.SelectedIndex = 0;

            this.wcbNacinEvidencije.Items.Clear();
            this.wcbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("2797"));
            this.wcbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("2773"));
            this.wcbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("8374"));
            this.wcbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("8375"));
            this.wcbNacinEvidencije.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the lookups and static combos once per load and replaces the designer captions
        /// with localized ones.
        /// </summary>
        private void Format()
        {
            ht_ss_16Fill();
            hTableSS16Fill();
            PuniKomboEvidencija();

            // The three grouping models map to indexes 0 to 2, which ZaReport sends as @model and
            // uses to choose among the three cumulative layouts.
            cbKumGr.Items.Add(BazneFunkcije.bfMojCaption("8363"));
            cbKumGr.Items.Add(BazneFunkcije.bfMojCaption("8364"));
            cbKumGr.Items.Add(BazneFunkcije.bfMojCaption("8365"));
            cbKumGr.SelectedIndex = 0;

            checkBox1.Text = BazneFunkcije.bfMojCaption("2456");
            groupBox5.Text = BazneFunkcije.bfMojCaption("8366");
            chkPodredjene.Text = BazneFunkcije.bfMojCaption("8367");
            groupBox6.Text = BazneFunkcije.bfMojCaption("7284");
            groupBox3.Text = BazneFunkcije.bfMojCaption("340");
            this.gbNacinEvidencije.Text = BazneFunkcije.bfMojCaption("8368");
            cbSaDonosom.Text = BazneFunkcije.bfMojCaption("2547");
            this.Text = BazneFunkcije.bfMojCaption("8369");
        }

        #endregion Format

        #region komanda za nekumulativne

        private void DodajTabeluUDataset()
        {
            // The check uses the literal name "xKumulativno", not the constant's value, so it
            // never finds the table; calling this only once in the constructor is what avoids
            // adding it twice.
            if (this.wDataSet1.Tables.Contains("xKumulativno")) return;
            // The columns are typed so Fill loads into a known schema; result columns not listed
            // here are added by Fill.
            TKumulativno = new DataTable(xKumulativno);
            TKumulativno.Columns.Add("Fk_Zemlja", System.Type.GetType("System.Int32", false, true));
            TKumulativno.Columns.Add("Sifra_Zemlja", System.Type.GetType("System.Int32", false, true));
            TKumulativno.Columns.Add("Naziv_Zemlja", System.Type.GetType("System.String", false, true));
            TKumulativno.Columns.Add("Fk_OrgJed", System.Type.GetType("System.Int32", false, true));
            TKumulativno.Columns.Add("Sifra_OrgJed", System.Type.GetType("System.Int32", false, true));
            TKumulativno.Columns.Add("Naziv_OrgJed", System.Type.GetType("System.String", false, true));
            TKumulativno.Columns.Add("fk_st_168", System.Type.GetType("System.Int32", false, true));
            TKumulativno.Columns.Add("Naziv_Fk_St_168", System.Type.GetType("System.String", false, true));
            TKumulativno.Columns.Add("fk_st_16", System.Type.GetType("System.Int32", false, true));
            TKumulativno.Columns.Add("Naziv_Fk_St_16", System.Type.GetType("System.String", false, true));
            TKumulativno.Columns.Add("ZaduzenjeSaPDV", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("NabOslPoreza", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("NisuPDVObveznici", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("NaknadaUvozBezPDV", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("PDV", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("PorezMozeSeOdbiti", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("PorezNeMozeSeOdbiti", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("UvozBezPDVB", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("IznosPDV", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("VrednostDobara", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("IznosNaknade", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("OsnovicaZaPDVMozeSeOdbiti", System.Type.GetType("System.Decimal", false, true));
            wDataSet1.Tables.Add(TKumulativno);
        }


        #endregion komanda za nekumulativne

        #region DešavanjaNaKontrolama

        /// <summary>
        /// Subordinate units only make sense for a single selected unit: choosing all units hides
        /// the option, and choosing a unit shows it. It is unchecked in both cases.
        /// </summary>
        private void konsOrgJed_CheckedChanged(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            if (this.konsOrgJed.wCheckBox1.Checked)
            {
                this.chkPodredjene.Checked = false;
                this.chkPodredjene.Visible = false;
            }
            else
            {
                this.chkPodredjene.Checked = false;
                this.chkPodredjene.Visible = true;
            }
        }
        #endregion DešavanjaNaKontrolama

        /// <summary>
        /// Fills the sort field list and builds the direction picker in code. The archive option is
        /// the fourth item, index 3, and is added only when configured.
        /// </summary>
        private void comboSort()
        {

            wComboBox2.Items.Add(BazneFunkcije.bfMojCaption("1924"));
            wComboBox2.Items.Add(BazneFunkcije.bfMojCaption("374"));
            wComboBox2.Items.Add(BazneFunkcije.bfMojCaption("375"));
            if (_xUnosBrojaArhive == "1")
            {
                wComboBox2.Items.Add(BazneFunkcije.bfMojCaption("7283"));
            }
            wComboBox2.SelectedIndex = 0;

            comboBox.ImageList = this.imageList1;
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Items.Add(new WComboImageItem(string.Empty, 0));
            comboBox.Items.Add(new WComboImageItem(string.Empty, 1));
            comboBox.Location = new System.Drawing.Point(188, 18);
            comboBox.Name = "comboBox1";
            comboBox.Size = new System.Drawing.Size(40, 20);
            comboBox.TabIndex = 1;
            // The handler is attached before the index is set, so setting it to 0 runs
            // comboBox1_SelectedIndexChanged once; with no report bound, that call does nothing.
            comboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            groupBox6.Controls.AddRange(new System.Windows.Forms.Control[] { comboBox });
            comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Sorting is done on the client: the bound report is detached, given a freshly sorted copy
        /// of the ledger rows with the captions and the carried-forward table, and the SORT formula
        /// caption is updated. This only applies to types 0 and 2.
        /// </summary>
        void Presortiraj()
        {
            // Runs only for types 0 and 2; other types keep the server order.
            if (ModelStampe == 0 || ModelStampe == 2)
            {
                string order = "DatumDokumenta_2 ";
                if (this.wComboBox2.SelectedIndex == 1)
                {
                    order = "BrojDostavnice_4 ";
                }
                else if (this.wComboBox2.SelectedIndex == 2)
                {
                    order = "DatumDostavnice_5 ";
                }
                else if (this.wComboBox2.SelectedIndex == 3)
                {
                    order = "BrojArhive ";
                }
                string pSort = order + ((comboBox.SelectedIndex == 0) ? "asc" : "desc");
                ReportDocument RPreport = null;
                DataSet ds = new DataSet();
                DataTable inventura;
                // Copies are needed because a DataTable can belong to only one DataSet, and ds
                // below needs its own tables.
                DataTable dtDodatni0 = wDataSet1.Tables["sp_RptKnjigaUFobrazacDonos"].Copy();

                DataView tempDataView1 = null;

                try
                {
                    // The cast gives null when nothing is bound and throws only if the viewer
                    // holds something that is not a ReportDocument; in that case the message is
                    // shown and nothing is rebound.
                    RPreport = (ReportDocument)crystalReportViewer1.ReportSource;
                }
                catch
                {
                    PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("3640"));
                    RPreport = null;
                }

                if (RPreport != null)
                {
                    DataSet emptyDs = null;
                    // The data source is reset to null before it is set again so the report does
                    // not keep the previous tables.
                    RPreport.SetDataSource(emptyDs);
                    RPreport.Refresh();

                    DataTable izlaz = wDataSet1.Tables["Lexeme_Report"].Copy();

                    tempDataView1 = wDataSet1.Tables[xObrazac].DefaultView;
                    tempDataView1.Sort = pSort;
                    if (pSort.Length == 0)
                        inventura = wDataSet1.Tables[xObrazac].Copy();
                    else
                        inventura = epDataObjects.CreateTableFromDataView(tempDataView1);
                    inventura.AcceptChanges();
                    // The report gets three tables: the sorted ledger rows, the caption row and
                    // the carried-forward copy.
                    ds.Tables.AddRange(new DataTable[] { inventura, izlaz, dtDodatni0 });

                    try
                    {
                        // The formula field is optional in the layout, so a missing SORT field is
                        // ignored.
                        RPreport.DataDefinition.FormulaFields["SORT"].Text =
                            "'" + BazneFunkcije.bfRptCaption("7284", this.wPrintSelection1.LanguageID) + " : " + this.wComboBox2.Text + " - " + (comboBox.SelectedIndex == 0 ? BazneFunkcije.bfRptCaption("230", this.wPrintSelection1.LanguageID).ToLower() : BazneFunkcije.bfRptCaption("229", this.wPrintSelection1.LanguageID).ToLower()) + "'";
                    }
                    catch
                    {
                    }
                    RPreport.SetDataSource(ds);
                    RPreport.Refresh();
                }
                // The source is set to null and back so the viewer reloads the report with the new
                // data instead of keeping the previous pages.
                this.crystalReportViewer1.ReportSource = null;
                crystalReportViewer1.ReportSource = RPreport;
                this.crystalReportViewer1.Refresh();
            }
        }
        /// <summary>
        /// The sort combos rebuild the preview only when a report is already bound; otherwise the
        /// choice takes effect on the next run.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crystalReportViewer1.ReportSource != null)
                Presortiraj();
        }

        #region Delegati PropEditora
        /// <summary>
        /// Same rule as the direction picker: changing the sort field re-sorts only when a report
        /// is already bound.
        /// </summary>
        private void wComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crystalReportViewer1.ReportSource != null)
                Presortiraj();
        }

        #endregion Delegati PropEditora
        /// <summary>
        /// Checking cbKorisnik forces the user lookup to all and disables it, because ZaReport then
        /// sends the current user's id; unchecking enables it again.
        /// </summary>
        private void cbKorisnik_CheckedChanged(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            if (cbKorisnik.Checked)
            {
                if (this.konsKorisnik.Visible)
                {
                    if (!this.konsKorisnik.wCheckBox1.Checked)
                    {
                        this.konsKorisnik.wCheckBox1.Checked = true;
                    }
                    this.konsKorisnik.Enabled = false;
                }

            }
            else
            {
                if (this.konsKorisnik.Visible)
                {
                    if (!this.konsKorisnik.wCheckBox1.Checked)
                    {
                        this.konsKorisnik.wCheckBox1.Checked = true;
                    }
                    this.konsKorisnik.Enabled = true;
                }
            }

        }

        /// <summary>
        /// Filled in Format before the combos; these pairs are read with the wcbNacinEvidencije
        /// index in the ledger form query.
        /// </summary>
        private void ht_ss_16Fill()
        {
            ht_ss_16.Add(0, 0);
            ht_ss_16.Add(1, 302);
            ht_ss_16.Add(2, 303);
            ht_ss_16.Add(3, 304);
        }

        private void wStaticItems1_WSelectionChangeCommitted(object sender, WStaticItems.WStaticItemsEventArgs e)
        {
            // The id of the category just committed in the static items combo.
            int pFkFlag;
            pFkFlag = (int)wStaticItems1.StaticItemID;
            // A static item id above 1700 switches the document type lookup to financial
            // transactions, and any other id switches it to incoming document types.
            if (pFkFlag > 1700)
            {
                // Table, browse form, parameter id and caption id are switched together so the
                // lookup searches and labels the same source.
                konsVrstaDok.Table = "f_FinTransakcijaZaglavlje";
                konsVrstaDok.BwsForm = "BwsFinTransakcija";
                konsVrstaDok.ParameterID = "4";
                konsVrstaDok.TextID = "355";
            }
            else
            {
                konsVrstaDok.Table = "s_VrstaDokument";
                konsVrstaDok.BwsForm = "BwsDokumentaUlaza";
                konsVrstaDok.ParameterID = "5";
                konsVrstaDok.TextID = "953";
            }
        }

        /// <summary>
        /// Preview shows its result in the viewer, so the return value of ZaReport is not needed
        /// here.
        /// </summary>
        private void wPrintButtonsVertical1_WPrintButtonsVerticalPreviewClick(object sender, WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventArgs e)
        {
            if (!ProveraDatuma()) return;
            this.ZaReport(0);
        }

        private void wPrintButtonsVertical1_WPrintButtonsVerticalPrintClick(object sender, WPrintButtonsVertical.WPrintButtonsVerticalPrintEventArgs e)
        {
            // Print runs the query only when nothing is bound, so printing after a preview reuses
            // the previewed data even if the filters have changed since.
            int x = 0;
            if (crystalReportViewer1.ReportSource == null)
            {
                if (!ProveraDatuma()) return;
                x = ZaReport(0);
            }
            if (x == 0)
            {
                // Only the ledger form prints in landscape; every other type is portrait.
                this.wPrintButtonsVertical1.PrinterSettings.DefaultPageSettings.Landscape = ModelStampe == 0 ? true : false;
                this.wPrintButtonsVertical1.printDialog1.PrinterSettings = this.wPrintButtonsVertical1.PrinterSettings;
                DialogResult result = this.wPrintButtonsVertical1.printDialog1.ShowDialog(this);

                if (result == DialogResult.OK)
                {
                    // The report printed is chosen by ModelStampe and must be the instance
                    // ZaReport bound; each is sent with the dialog's printer, copy count and page
                    // range, uncollated.
                    if (ModelStampe == 0 || ModelStampe == 2)
                    {
                        rKnjigaUF1.PrintOptions.PrinterName = this.wPrintButtonsVertical1.PrinterSettings.PrinterName;
                        rKnjigaUF1.PrintToPrinter(this.wPrintButtonsVertical1.PrinterSettings.Copies, false,
                                                  this.wPrintButtonsVertical1.PrinterSettings.FromPage,
                                                  this.wPrintButtonsVertical1.PrinterSettings.ToPage);

                    }
                    else
                        if (ModelStampe == 3)
                    {
                        rPoreskaPrijava1.PrintOptions.PrinterName = this.wPrintButtonsVertical1.PrinterSettings.PrinterName;
                        rPoreskaPrijava1.PrintToPrinter(this.wPrintButtonsVertical1.PrinterSettings.Copies, false,
                                                  this.wPrintButtonsVertical1.PrinterSettings.FromPage,
                                                  this.wPrintButtonsVertical1.PrinterSettings.ToPage);
                    }
                    else
                        if (ModelStampe == 4)
                    {
                        // The cumulative layout printed follows cbKumGr, the same index ZaReport
                        // used to bind it.
                        if (this.cbKumGr.SelectedIndex == 0)
                        {
                            rKnjigaUFKumulativno1.PrintOptions.PrinterName = this.wPrintButtonsVertical1.PrinterSettings.PrinterName;
                            rKnjigaUFKumulativno1.PrintToPrinter(this.wPrintButtonsVertical1.PrinterSettings.Copies, false,
                                                      this.wPrintButtonsVertical1.PrinterSettings.FromPage,
                                                      this.wPrintButtonsVertical1.PrinterSettings.ToPage);
                        }
                        if (this.cbKumGr.SelectedIndex == 1)
                        {
                            rKnjigaUFKumulativno1M1.PrintOptions.PrinterName = this.wPrintButtonsVertical1.PrinterSettings.PrinterName;
                            rKnjigaUFKumulativno1M1.PrintToPrinter(this.wPrintButtonsVertical1.PrinterSettings.Copies, false,
                                                      this.wPrintButtonsVertical1.PrinterSettings.FromPage,
                                                      this.wPrintButtonsVertical1.PrinterSettings.ToPage);
                        }
                        if (this.cbKumGr.SelectedIndex == 2)
                        {
                            rKnjigaUFKumulativno1M2.PrintOptions.PrinterName = this.wPrintButtonsVertical1.PrinterSettings.PrinterName;
                            rKnjigaUFKumulativno1M2.PrintToPrinter(this.wPrintButtonsVertical1.PrinterSettings.Copies, false,
                                                      this.wPrintButtonsVertical1.PrinterSettings.FromPage,
                                                      this.wPrintButtonsVertical1.PrinterSettings.ToPage);
                        }
                    }
                    else
                    {
                        rRekapitulacijaKUF1.PrintOptions.PrinterName = this.wPrintButtonsVertical1.PrinterSettings.PrinterName;
                        rRekapitulacijaKUF1.PrintToPrinter(this.wPrintButtonsVertical1.PrinterSettings.Copies, false,
                                                  this.wPrintButtonsVertical1.PrinterSettings.FromPage,
                                                  this.wPrintButtonsVertical1.PrinterSettings.ToPage);
                    }
                }
            }
        }

        /// <summary>
        /// Raw Excel runs the query again every time rather than reusing a bound report, and it is
        /// only offered for the types ZaReport can export.
        /// </summary>
        private void wPrintButtonsVertical1_WPrintButtonsVerticalRawExcelClick(object sender, WPrintButtonsVertical.WPrintButtonsVerticalRawExcelEventArgs e)
        {
            if (!ProveraDatuma()) return;
            this.ZaReport(1);
        }

        /// <summary>
        /// Only the third-country variant handles 2 as a template export; for the other variants
        /// ZaReport treats it like a preview, and srediDugmice shows this button only for the
        /// third-country variant.
        /// </summary>
        private void wPrintButtonsVertical1_WPrintButtonsVerticalTemplateExcelClick(object sender, WPrintButtonsVertical.WPrintButtonsVerticalTemplateExcelEventArgs e)
        {
            if (!ProveraDatuma()) return;
            this.ZaReport(2);
        }

        #endregion Format
    }
}
