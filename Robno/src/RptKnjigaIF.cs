using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Europos.Windows.Controls.HubieDialogs;
using Robno.RptForme.Reports;
using RControls.UI.Stampa;

using System.Resources;

using BazneKlase;
using BazneKlase.EpUtil;
using EpControls.Data;
using BibliotekaKlasa;

using Europos;
using static Europos.Init;
using Europos.DomenskiModel;
using RControls.UI.Controls.WStaticItems;

using Excel = Microsoft.Office.Interop.Excel;

namespace Robno
{
    /// <summary>
    /// The dataset, adapter, select command, wait indicator and lexeme helpers used throughout are
    /// not declared in this class and come from EpRptNew. KNJIGA and ModelStampe are the two
    /// settings that most of the branching depends on.
    /// </summary>
    public class RptKnjigaIF : evveVel.EpRptNew
    {
        #region Promenljive

        private System.Data.SqlClient.SqlDataAdapter daBudzet = new System.Data.SqlClient.SqlDataAdapter();
        private System.Data.SqlClient.SqlCommand scSelectBudzet = new System.Data.SqlClient.SqlCommand();
        private System.Data.SqlClient.SqlDataAdapter daBudzetVerzija = new System.Data.SqlClient.SqlDataAdapter();
        private System.Data.SqlClient.SqlCommand scSelectBudzetVerzija = new System.Data.SqlClient.SqlCommand();
        private System.Data.SqlClient.SqlDataAdapter daBudzetVerzijaPartner = new System.Data.SqlClient.SqlDataAdapter();
        private System.Data.SqlClient.SqlCommand scSelectBudzetVerzijaPartner = new System.Data.SqlClient.SqlCommand();

        /// <summary>
        /// There is one instance per report, created with the form and reused across runs. ZaReport
        /// binds data to these instances and the print handler prints the same instance, so the
        /// instance bound for the current ModelStampe is the one that reaches the printer.
        /// </summary>
        private readonly rKnjigaIFobrazac rKnjigaIF1 = new rKnjigaIFobrazac();
        private readonly rRekapitulacijaKIF rRekapitulacijaKIF1 = new rRekapitulacijaKIF();
        private readonly rPoreskaPrijava rPoreskaPrijava1 = new rPoreskaPrijava();
        private readonly rKnjigaIFKumulativno rKnjigaIFKumulativno1 = new rKnjigaIFKumulativno();
        private readonly rKnjigaIFkumulativnoM1 rKnjigaIFKumulativno1M1 = new rKnjigaIFkumulativnoM1();
        private readonly rKnjigaIFkumulativnoM2 rKnjigaIFKumulativno1M2 = new rKnjigaIFkumulativnoM2();

        private string _FkZemlje = "";

        /// <summary>
        /// Each procedure name is also the table name used in TableMappings, in DaliImaPodatke and
        /// in the report datasets. ZaReport compares xKojaTabela with these values to decide which
        /// parameters the chosen procedure has.
        /// </summary>
        private const string xObrazac = "sp_RptKnjigaIFobrazac";
        private const string xRekapitulacija = "sp_RptRekapitulacijaKIF";
        private const string xPoreskaPrijava = "sp_RptPoreskaPrijavaPDV";
        private const string xKumulativno = "sp_RptKnjigaIFKumulativno";
        /// <summary>
        /// Holds the procedure name picked on the last non-Macedonian run. It is read only within
        /// that run, to skip the parameters the tax return procedure lacks.
        /// </summary>
        private string xKojaTabela = "";

        RControls.UI.Controls.WPrintSelection.WPrintSelection wPrintSelection1;



        /// <summary>
        /// The sort direction combo is built in comboSort rather than by the designer. In ZaReport,
        /// sort and Presortiraj, index 0 means ascending and index 1 descending.
        /// </summary>
        private RControls.UI.Controls.WComboImage cbSmer = new RControls.UI.Controls.WComboImage();

        System.Collections.Hashtable htSS16 = new System.Collections.Hashtable();
        System.Collections.Hashtable ht_ss_16 = new System.Collections.Hashtable();

        /// <summary>
        /// Maps the wComboBox1 index to a procedure name. It is filled in the constructor so it is
        /// ready before Load selects the first model.
        /// </summary>
        System.Collections.Hashtable htStorke = new System.Collections.Hashtable();
        /// <summary>
        /// An empty table with decimal columns, named after the tax return procedure.
        /// PripremiTabeluPoreskaPrijava adds it to wDataSet1 so the model 3 mapping has a target
        /// table with these columns.
        /// </summary>
        System.Data.DataTable xTable = new System.Data.DataTable("sp_RptPoreskaPrijavaPDV");

        /// <summary>
        /// The next Excel row for TemplateExcelMK. It is static, so every open instance of the form
        /// shares it, and it is reset to 12 at the start of each template run.
        /// </summary>
        private static int pRow = 0;

        /// <summary>
        /// Selects which country's book is produced. Only the int constructor changes it, so it is
        /// fixed before Load reads it in PuniKomboTipReporta and srediDugmice.
        /// </summary>
        private VodjenjeKnjiga KNJIGA = VodjenjeKnjiga.Srbija;

        /// <summary>
        /// Country id, code and name set by the caller. The code and name fill lex27 in the form
        /// "[code] name", and Load copies the id into _FkZemlje.
        /// </summary>
        private string m_fkZemlja = "0", m_SifraZemlja = "0", m_Zemlja = "";

        /// <summary>
        /// Backing field for ModelStampe, which mirrors the wComboBox1 index.
        /// </summary>
        private int xModelStampe = 0;

        #endregion Promenljive

        #region Konstruktori

        /// <summary>
        /// Runs the designer setup, then fills the index-to-procedure table and adds the tax return
        /// table to wDataSet1. Both steps happen here, before Load, because Load ends by selecting
        /// a model and every later run looks procedures up in htStorke.
        /// </summary>
        public RptKnjigaIF()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            hTableProcedureFill();
            PripremiTabeluPoreskaPrijava();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so all setup is done before the book is chosen.
        /// 2 selects CrnaGora, 3 selects Makedonija, and any other value, including 0 or 1, keeps
        /// Srbija. For example, new RptKnjigaIF(3) later gets a two-item model combo and, of the
        /// output buttons, only raw Excel and template.
        /// </summary>
        public RptKnjigaIF(int kojaKnjiga)
            : this()
        {
            switch (kojaKnjiga)
            {
                case 2: KNJIGA = VodjenjeKnjiga.CrnaGora; break;
                case 3: KNJIGA = VodjenjeKnjiga.Makedonija; break;
                default: KNJIGA = VodjenjeKnjiga.Srbija; break;
            }
        }

        #endregion Konstruktori

        #region Disposes

        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets the base
        /// class release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion Disposes

        #region Komponente

        private System.Windows.Forms.GroupBox groupBox1;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private RControls.UI.Controls.WPeriod.WPeriod wPeriod1;
        private RControls.UI.Controls.WConsult.WConsult wConsultPartner;
        private RControls.UI.Controls.WConsult.WConsult konsOrgJed;
        private System.Windows.Forms.GroupBox groupBox3;
        private RControls.UI.Controls.WComboBox wComboBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private RControls.UI.Controls.WComboBox cbNacinEvidencije;
        private RControls.UI.Controls.WComboBox cbKumGr;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkBox1;
        private RControls.UI.Controls.WStaticItems.WStaticItems wStaticItems1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.GroupBox groupBox6;
        private RControls.UI.Controls.WComboBox cbSort;
        private System.Windows.Forms.ImageList imageList1;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox gbNacinEvidencije;
        private RControls.UI.Controls.WComboBox wcbNacinEvidencije;

        private RControls.UI.Controls.WConsult.WConsult konsVrstaDok;

        private RControls.UI.Controls.WConsult.WConsult konsKorisnik;
        private RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical wPrintButtonsVertical1;


        private static Excel.Application _xlApplication;
        private static Excel._Workbook _xlWorkbook;
        private static Excel._Worksheet _xlWorksheet;
        private static Excel.Range _xlRange;

        private System.Data.DataTable TKumulativno;

        #endregion Komponente

        #region Kod

        #region InitializeComponent
        /// <summary>
        /// Designer layout that also fixes the starting state the handlers rely on.
        /// gbNacinEvidencije and checkBox2 start hidden, and wStaticItems1 and konsVrstaDok start
        /// disabled while checkBox1 starts checked. It wires the model, sort, document type, print
        /// button and Load events to this class; Load goes to RptIzvestajiNabavke_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Robno.RptKnjigaIF));
            this.wPrintSelection1 = new RControls.UI.Controls.WPrintSelection.WPrintSelection();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.wPeriod1 = new RControls.UI.Controls.WPeriod.WPeriod();
            this.wConsultPartner = new RControls.UI.Controls.WConsult.WConsult();
            this.konsOrgJed = new RControls.UI.Controls.WConsult.WConsult();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.wComboBox1 = new RControls.UI.Controls.WComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbNacinEvidencije = new RControls.UI.Controls.WComboBox();
            this.cbKumGr = new RControls.UI.Controls.WComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.wStaticItems1 = new RControls.UI.Controls.WStaticItems.WStaticItems();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbSort = new RControls.UI.Controls.WComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gbNacinEvidencije = new System.Windows.Forms.GroupBox();
            this.wcbNacinEvidencije = new RControls.UI.Controls.WComboBox();
            this.konsVrstaDok = new RControls.UI.Controls.WConsult.WConsult();
            this.konsKorisnik = new RControls.UI.Controls.WConsult.WConsult();
            this.wPrintButtonsVertical1 = new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical();
            ((System.ComponentModel.ISupportInitialize)(this.wDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNacinEvidencije)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKumGr)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSort)).BeginInit();
            this.gbNacinEvidencije.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wcbNacinEvidencije)).BeginInit();
            this.SuspendLayout();
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Location = new System.Drawing.Point(300, 339);
            this.molimSacekajte1.TabIndex = 9;
            // 
            // wPrintSelection1
            // 
            this.wPrintSelection1.BackColor = System.Drawing.SystemColors.Control;
            this.wPrintSelection1.Font = new System.Drawing.Font("Verdana", 8F);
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
            this.groupBox1.Size = new System.Drawing.Size(414, 48);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(-3, 264);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(1010, 422);
            this.crystalReportViewer1.TabIndex = 8;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // wPeriod1
            // 
            this.wPeriod1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wPeriod1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(219)), ((System.Byte)(216)), ((System.Byte)(206)));
            this.wPeriod1.DateFrom = "01.01.2019";
            this.wPeriod1.DateUntil = "13.02.2019";
            this.wPeriod1.Font = new System.Drawing.Font("Verdana", 8F);
            this.wPeriod1.Location = new System.Drawing.Point(572, 20);
            this.wPeriod1.MaxBrojGodine = 2008;
            this.wPeriod1.MinBrojGodine = 2000;
            this.wPeriod1.Name = "wPeriod1";
            this.wPeriod1.Required = false;
            this.wPeriod1.Size = new System.Drawing.Size(299, 23);
            this.wPeriod1.TabIndex = 0;
            // 
            // wConsultPartner
            // 
            this.wConsultPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wConsultPartner.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(219)), ((System.Byte)(216)), ((System.Byte)(209)));
            this.wConsultPartner.BwsForm = "BwsPartner";
            this.wConsultPartner.FormaPartneraCitaKonfiguraciju = true;
            this.wConsultPartner.GroupID = "";
            this.wConsultPartner.Location = new System.Drawing.Point(554, 99);
            this.wConsultPartner.Name = "wConsultPartner";
            this.wConsultPartner.Naziv = "";
            this.wConsultPartner.ParametarStaticnaStavka1 = "";
            this.wConsultPartner.ParameterID = "4";
            this.wConsultPartner.RadimValidaciju = true;
            this.wConsultPartner.Required = false;
            this.wConsultPartner.Sifra = "";
            this.wConsultPartner.SirinaPoljaSifre = 60;
            this.wConsultPartner.Size = new System.Drawing.Size(320, 27);
            this.wConsultPartner.SPGetData = "sp_VratiNaziv";
            this.wConsultPartner.TabIndex = 54;
            this.wConsultPartner.Table = "m_Partner";
            this.wConsultPartner.TextID = "303";
            // 
            // konsOrgJed
            // 
            this.konsOrgJed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.konsOrgJed.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(219)), ((System.Byte)(216)), ((System.Byte)(209)));
            this.konsOrgJed.BwsForm = "BwsOrgJedinica";
            this.konsOrgJed.FormaPartneraCitaKonfiguraciju = true;
            this.konsOrgJed.GroupID = "";
            this.konsOrgJed.Location = new System.Drawing.Point(554, 51);
            this.konsOrgJed.Name = "konsOrgJed";
            this.konsOrgJed.Naziv = "";
            this.konsOrgJed.ParametarStaticnaStavka1 = "";
            this.konsOrgJed.ParameterID = "4";
            this.konsOrgJed.RadimValidaciju = true;
            this.konsOrgJed.Required = false;
            this.konsOrgJed.Sifra = "";
            this.konsOrgJed.SirinaPoljaSifre = 60;
            this.konsOrgJed.Size = new System.Drawing.Size(320, 27);
            this.konsOrgJed.SPGetData = "sp_VratiNaziv";
            this.konsOrgJed.TabIndex = 53;
            this.konsOrgJed.Table = "m_OrgJedinica";
            this.konsOrgJed.TextID = "142";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                    this.wComboBox1});
            this.groupBox3.Location = new System.Drawing.Point(8, 50);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(220, 45);
            this.groupBox3.TabIndex = 55;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "- model štampe -";
            // 
            // wComboBox1
            // 
            this.wComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wComboBox1.ButtonWidth = 18;
            this.wComboBox1.DropDownWidth = 200;
            this.wComboBox1.Font = new System.Drawing.Font("Verdana", 8F);
            this.wComboBox1.Location = new System.Drawing.Point(14, 18);
            this.wComboBox1.Name = "wComboBox1";
            this.wComboBox1.SelectedIndex = -1;
            this.wComboBox1.Size = new System.Drawing.Size(200, 20);
            this.wComboBox1.TabIndex = 6;
            this.wComboBox1.VisibleItems = 10;
            this.wComboBox1.SelectedIndexChanged += new System.EventHandler(this.wComboBox1_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(570, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(304, 45);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(8, 98);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(384, 49);
            this.groupBox5.TabIndex = 62;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Model kumulativnog grupisanja       Nacin evidencije";
            // 
            // cbNacinEvidencije
            // 
            this.cbNacinEvidencije.Font = new System.Drawing.Font("Verdana", 8F);
            this.cbNacinEvidencije.ButtonWidth = 18;
            this.cbNacinEvidencije.DropDownWidth = 161;
            this.cbNacinEvidencije.Location = new System.Drawing.Point(230, 118);
            this.cbNacinEvidencije.Name = "cbNacinEvidencije";
            this.cbNacinEvidencije.SelectedIndex = -1;
            this.cbNacinEvidencije.Size = new System.Drawing.Size(161, 20);
            this.cbNacinEvidencije.TabIndex = 65;
            this.cbNacinEvidencije.VisibleItems = 10;
            // 
            // cbKumGr
            // 
            this.cbKumGr.ButtonWidth = 18;
            this.cbKumGr.DropDownWidth = 197;
            this.cbKumGr.Font = new System.Drawing.Font("Verdana", 8F);
            this.cbKumGr.Location = new System.Drawing.Point(26, 118);
            this.cbKumGr.Name = "cbKumGr";
            this.cbKumGr.SelectedIndex = -1;
            this.cbKumGr.Size = new System.Drawing.Size(197, 20);
            this.cbKumGr.TabIndex = 64;
            this.cbKumGr.VisibleItems = 10;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                    this.checkBox1});
            this.groupBox4.Location = new System.Drawing.Point(8, 146);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(386, 57);
            this.groupBox4.TabIndex = 67;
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
            // wStaticItems1
            // 
            this.wStaticItems1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(219)), ((System.Byte)(216)), ((System.Byte)(209)));
            this.wStaticItems1.Enabled = false;
            this.wStaticItems1.Font = new System.Drawing.Font("Verdana", 8F);
            this.wStaticItems1.Location = new System.Drawing.Point(24, 177);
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
            this.wStaticItems1.StaticItemID = ((uint)(0));
            this.wStaticItems1.StaticTableID = 175;
            this.wStaticItems1.StoredProcedure = "sp_VratiStaticneStavkeJezik";
            this.wStaticItems1.TabIndex = 66;
            this.wStaticItems1.TextID = "798";
            this.wStaticItems1.WSelectionChangeCommitted += new RControls.UI.Controls.WStaticItems.WStaticItems.WStaticItemsEventHandler(this.wStaticItems1_WSelectionChangeCommitted);
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox2.Location = new System.Drawing.Point(758, 57);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(112, 16);
            this.checkBox2.TabIndex = 68;
            this.checkBox2.Text = "i za podredjene";
            this.checkBox2.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                    this.cbSort});
            this.groupBox6.Location = new System.Drawing.Point(230, 49);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(236, 46);
            this.groupBox6.TabIndex = 69;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "- sort -";
            // 
            // cbSort
            // 
            this.cbSort.ButtonWidth = 18;
            this.cbSort.DropDownWidth = 174;
            this.cbSort.EditStyle = RControls.UI.Controls.EditStyle.OnSubmit;
            this.cbSort.Font = new System.Drawing.Font("Verdana", 8F);
            this.cbSort.Location = new System.Drawing.Point(8, 18);
            this.cbSort.Name = "cbSort";
            this.cbSort.SelectedIndex = -1;
            this.cbSort.Size = new System.Drawing.Size(174, 20);
            this.cbSort.TabIndex = 7;
            this.cbSort.VisibleItems = 10;
            this.cbSort.SelectedIndexChanged += new System.EventHandler(this.cbSort_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            // 
            // gbNacinEvidencije
            // 
            this.gbNacinEvidencije.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                            this.wcbNacinEvidencije});
            this.gbNacinEvidencije.Font = new System.Drawing.Font("Verdana", 8F);
            this.gbNacinEvidencije.Location = new System.Drawing.Point(8, 98);
            this.gbNacinEvidencije.Name = "gbNacinEvidencije";
            this.gbNacinEvidencije.Size = new System.Drawing.Size(220, 46);
            this.gbNacinEvidencije.TabIndex = 70;
            this.gbNacinEvidencije.TabStop = false;
            this.gbNacinEvidencije.Text = "- Nacin evidencije -";
            this.gbNacinEvidencije.Visible = false;
            // 
            // wcbNacinEvidencije
            // 
            this.wcbNacinEvidencije.ButtonWidth = 18;
            this.wcbNacinEvidencije.DropDownWidth = 198;
            this.wcbNacinEvidencije.EditStyle = RControls.UI.Controls.EditStyle.OnSubmit;
            this.wcbNacinEvidencije.Font = new System.Drawing.Font("Verdana", 8F);
            this.wcbNacinEvidencije.Location = new System.Drawing.Point(12, 20);
            this.wcbNacinEvidencije.Name = "wcbNacinEvidencije";
            this.wcbNacinEvidencije.SelectedIndex = -1;
            this.wcbNacinEvidencije.Size = new System.Drawing.Size(198, 20);
            this.wcbNacinEvidencije.TabIndex = 64;
            this.wcbNacinEvidencije.VisibleItems = 10;
            // 
            // konsVrstaDok
            // 
            this.konsVrstaDok.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(219)), ((System.Byte)(216)), ((System.Byte)(209)));
            this.konsVrstaDok.BwsForm = "BwsDokumentaIzlaza";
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
            this.konsVrstaDok.TabIndex = 71;
            this.konsVrstaDok.Table = "s_VrstaDokument";
            this.konsVrstaDok.TextID = "953";
            this.konsVrstaDok.Enter += new System.EventHandler(this.konsVrstaDok_Enter);
            // 
            // konsKorisnik
            // 
            this.konsKorisnik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.konsKorisnik.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(219)), ((System.Byte)(216)), ((System.Byte)(209)));
            this.konsKorisnik.BwsForm = "BwsKorisnikApl";
            this.konsKorisnik.FormaPartneraCitaKonfiguraciju = true;
            this.konsKorisnik.GroupID = "";
            this.konsKorisnik.Location = new System.Drawing.Point(554, 153);
            this.konsKorisnik.Name = "konsKorisnik";
            this.konsKorisnik.Naziv = "";
            this.konsKorisnik.ParametarStaticnaStavka1 = "";
            this.konsKorisnik.ParameterID = "4";
            this.konsKorisnik.RadimValidaciju = true;
            this.konsKorisnik.Required = false;
            this.konsKorisnik.Sifra = "";
            this.konsKorisnik.SirinaPoljaSifre = 60;
            this.konsKorisnik.Size = new System.Drawing.Size(320, 27);
            this.konsKorisnik.SPGetData = "sp_VratiNaziv";
            this.konsKorisnik.TabIndex = 72;
            this.konsKorisnik.Table = "s_KorisnikApl";
            this.konsKorisnik.TextID = "1017";
            // 
            // wPrintButtonsVertical1
            // 
            this.wPrintButtonsVertical1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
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
            this.wPrintButtonsVertical1.Font = new System.Drawing.Font("Verdana", 8F);
            this.wPrintButtonsVertical1.LexC1Excel = ((uint)(2913));
            this.wPrintButtonsVertical1.LexSiroviExcel = ((uint)(14204));
            this.wPrintButtonsVertical1.LexTemplate = ((uint)(15261));
            this.wPrintButtonsVertical1.Location = new System.Drawing.Point(887, 0);
            this.wPrintButtonsVertical1.Name = "wPrintButtonsVertical1";
            this.wPrintButtonsVertical1.NeRadimDefault = false;
            this.wPrintButtonsVertical1.Size = new System.Drawing.Size(120, 125);
            this.wPrintButtonsVertical1.TabIndex = 1;
            this.wPrintButtonsVertical1.WPrintButtonsVerticalPrintClick += new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPrintEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalPrintClick);
            this.wPrintButtonsVertical1.WPrintButtonsVerticalRawExcelClick += new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalRawExcelEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalRawExcelClick);
            this.wPrintButtonsVertical1.WPrintButtonsVerticalPreviewClick += new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalPreviewClick);
            this.wPrintButtonsVertical1.WPrintButtonsVerticalTemplateExcelClick += new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalTemplateExcelEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalTemplateExcelClick);
            // 
            // RptKnjigaIF
            // 
            this.ClientSize = new System.Drawing.Size(1008, 690);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.wPrintButtonsVertical1,
                                                                          this.konsKorisnik,
                                                                          this.konsVrstaDok,
                                                                          this.gbNacinEvidencije,
                                                                          this.groupBox6,
                                                                          this.checkBox2,
                                                                          this.wStaticItems1,
                                                                          this.groupBox4,
                                                                          this.cbNacinEvidencije,
                                                                          this.cbKumGr,
                                                                          this.groupBox5,
                                                                          this.groupBox3,
                                                                          this.wConsultPartner,
                                                                          this.konsOrgJed,
                                                                          this.wPeriod1,
                                                                          this.wPrintSelection1,
                                                                          this.groupBox1,
                                                                          this.crystalReportViewer1,
                                                                          this.groupBox2});
            this.Name = "RptKnjigaIF";
            this.pIdLexeme = ((System.UInt32)(1725));
            EpHelp.SetShowHelp(this, false);
            this.Text = "[ ---  Knjige izlaznih faktura  --- ]";
            this.Load += new System.EventHandler(this.RptIzvestajiNabavke_Load);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.crystalReportViewer1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.molimSacekajte1, 0);
            this.Controls.SetChildIndex(this.wPrintSelection1, 0);
            this.Controls.SetChildIndex(this.wPeriod1, 0);
            this.Controls.SetChildIndex(this.konsOrgJed, 0);
            this.Controls.SetChildIndex(this.wConsultPartner, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.groupBox5, 0);
            this.Controls.SetChildIndex(this.cbKumGr, 0);
            this.Controls.SetChildIndex(this.cbNacinEvidencije, 0);
            this.Controls.SetChildIndex(this.groupBox4, 0);
            this.Controls.SetChildIndex(this.wStaticItems1, 0);
            this.Controls.SetChildIndex(this.checkBox2, 0);
            this.Controls.SetChildIndex(this.groupBox6, 0);
            this.Controls.SetChildIndex(this.gbNacinEvidencije, 0);
            this.Controls.SetChildIndex(this.konsVrstaDok, 0);
            this.Controls.SetChildIndex(this.konsKorisnik, 0);
            this.Controls.SetChildIndex(this.wPrintButtonsVertical1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.wDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNacinEvidencije)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKumGr)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbSort)).EndInit();
            this.gbNacinEvidencije.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wcbNacinEvidencije)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent

        #region Metode

        #region private  bool ProveriDatum()
        /// <summary>
        /// Checks the period before any output is built. On failure it shows a message, resets the
        /// offending box to today, focuses it and returns false. If the period cannot be read as
        /// dates, both values fall back to now and then pass every check.
        /// </summary>
        private bool ProveriDatum()
        {
            
            DateTime p1, p2;
            try
            {
                p1 = wPeriod1.DatumOd;
                p2 = wPeriod1.DatumDo;
            }
            catch
            {
                p1 = System.DateTime.Now;
                p2 = System.DateTime.Now;
            }
            // A year of 1900 or earlier counts as an unset start date. Only the first failing
            // check is reported, in the order start, end, range.
            if (p1.Year <= 1900)
            {
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("3637"));
                wPeriod1.wEditBox1.Text = System.DateTime.Now.ToString("dd.MM.yyyy");
                this.ActiveControl = wPeriod1.wEditBox1;
                return false;
            }
            else if (p2.Year <= 1900)
            {
                // The end date gets the same treatment, and this check is reached only when the
                // start date passed.
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("3638"));
                wPeriod1.wEditBox2.Text = System.DateTime.Now.ToString("dd.MM.yyyy");
                this.ActiveControl = wPeriod1.wEditBox2;
                return false;
            }
            else if (p2 < p1)
            {
                // When the end is before the start, the start box is reset to today and focused;
                // the end box is left as typed.
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("3639"));
                wPeriod1.wEditBox1.Text = System.DateTime.Now.ToString("dd.MM.yyyy");
                this.ActiveControl = wPeriod1.wEditBox1;
                return false;
            }
            else
                return true;
             
        }
        #endregion  bool ProveriDatum()

        #region private void RptIzvestajiNabavke_Load(object sender, System.EventArgs e)
        /// <summary>
        /// The order of calls matters. Format fills the hashtables and the evidence and grouping
        /// combos before PuniKomboTipReporta selects the first model, whose handler shows and hides
        /// the filters. comboSort then adds cbSmer, and srediDugmice sets the output buttons for
        /// the chosen book. The DesignMode return keeps the designer from running the caption and
        /// lookup calls.
        /// </summary>
        private void RptIzvestajiNabavke_Load(object sender, System.EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Format();

            PuniKomboTipReporta();

            groupBox2.Text = BazneFunkcije.bfMojCaption("1926");

            // Taken once here, so the caller must set fkZemlja before the form loads.
            _FkZemlje = fkZemlja;

            wComboBox1.EditStyle = wStaticItems1.wComboBox1.EditStyle = cbKumGr.EditStyle = cbNacinEvidencije.EditStyle = RControls.UI.Controls.EditStyle.OnSubmit;

            // Ties the org unit's "all" checkbox to checkBox2 through
            // checkBoxPodredjene_CheckedChanged, so the subordinate option follows every change of
            // the org unit filter.
            konsOrgJed.wCheckBox1.CheckedChanged += new System.EventHandler(checkBoxPodredjene_CheckedChanged);

            comboSort();

            srediDugmice();
        }
        #endregion private void RptIzvestajiNabavke_Load(object sender, System.EventArgs e)

        #region private void srediDugmice()
        /// <summary>
        /// Only the Macedonian book differs: its output is Excel only, so screen, PDF, mail and
        /// print are hidden and the template button is shown. CrnaGora and Srbija get the same set,
        /// with the template button hidden.
        /// </summary>
        private void srediDugmice()
        {
            switch (KNJIGA)
            {
                case VodjenjeKnjiga.Makedonija:
                    wPrintButtonsVertical1.DaLiEkran = wPrintButtonsVertical1.DaLiPDF = wPrintButtonsVertical1.DaLiMail = wPrintButtonsVertical1.DaLiStampa = false;
                    wPrintButtonsVertical1.DaLiZaTemplate = true;
                    return;
                case VodjenjeKnjiga.CrnaGora:
                    wPrintButtonsVertical1.DaLiEkran = wPrintButtonsVertical1.DaLiPDF = wPrintButtonsVertical1.DaLiMail = wPrintButtonsVertical1.DaLiStampa = true;
                    wPrintButtonsVertical1.DaLiZaTemplate = false;
                    return;
                case VodjenjeKnjiga.Srbija:
                default:
                    wPrintButtonsVertical1.DaLiEkran = wPrintButtonsVertical1.DaLiPDF = wPrintButtonsVertical1.DaLiMail = wPrintButtonsVertical1.DaLiStampa = true;
                    wPrintButtonsVertical1.DaLiZaTemplate = false;
                    return;
            }
        }
        #endregion private void srediDugmice()

        #region public string fkZemlja
        /// <summary>
        /// Country id passed in by the caller. Load reads it once into _FkZemlje, which is the
        /// value the procedures receive.
        /// </summary>
        public string fkZemlja
        {
            get { return m_fkZemlja; }
            set { m_fkZemlja = value; }
        }
        #endregion public string fkZemlja

        #region public string SifraZemlja
        public string SifraZemlja
        {
            get { return m_SifraZemlja; }
            set { m_SifraZemlja = value; }
        }
        #endregion public string SifraZemlja	

        #region public string Zemlja
        public string Zemlja
        {
            get { return m_Zemlja; }
            set { m_Zemlja = value; }
        }
        #endregion public string Zemlja
		
        #region private int  ZaReport(int sta)
        /// <summary>
        /// Runs the chosen output: sta 0 binds a report to the viewer and sta 1 exports a plain
        /// Excel table; on the Macedonian path sta 2 fills the template. The viewer is cleared
        /// first, so after a failure it is empty and the print handler builds a new report instead
        /// of printing an old one. The partner and org unit filters are validated before anything
        /// reaches the database.
        /// </summary>
        private int  ZaReport(int sta)
        {
            crystalReportViewer1.ReportSource = null;

            bool daLiJeValidno = true;
            // Each validation shows its own message and moves focus, so returning 1 here needs no
            // further message.
            daLiJeValidno = jeValidanKonsult(konsOrgJed);
            if (!daLiJeValidno) { return 1; }
            daLiJeValidno = jeValidanKonsult(wConsultPartner);
            if (!daLiJeValidno) { return 1; }

            // The Macedonian book calls one procedure with name and value pairs instead of derived
            // parameters. Every outcome returns 1, because this path produces only Excel output
            // and binds nothing to the viewer.
            if (KNJIGA == VodjenjeKnjiga.Makedonija)
            {
                molimSacekajte1.Visible = true;

                DataSet ds = new DataSet();
                try
                {
                    const string sp = "sp_RptKnjigaIF_MK";
                    // Filters send 0 for "all". The model handler changes gbNacinEvidencije only
                    // for the other books, so here it stays hidden and @Fk_St_16 is 0. @Avansi is
                    // always false, and @model passes the combo index (0 domestic, 1 export),
                    // which SetupExcel, TemplateExcelMK and SiroviExcelMK also read to pick their
                    // layout.
                    object[,] values = {
                                               { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                                               { "@jezik_id", wPrintSelection1.LanguageID },
                                               { "@poslovna_godina", Europos.Init.AktivnaGodina.ID },
                                               { "@PeriodOd",  wPeriod1.DatumOd },
                                               { "@PeriodDo", wPeriod1.DatumDo },
                                               { "@fk_orgjed", (konsOrgJed.wCheckBox1.Checked ? 0 : BibliotekaKlasa.AspExt.AspToInt32(konsOrgJed.pIdSloga)) },
                                               { "@fk_partner", (wConsultPartner.wCheckBox1.Checked ? 0 :BibliotekaKlasa.AspExt.AspToInt32(wConsultPartner.pIdSloga)) },
                                               { "@Avansi", false },
                                               { "@PodredjeneOJ", checkBox2.Checked },
                                               { "@Fk_St_16", (gbNacinEvidencije.Visible ? BibliotekaKlasa.AspExt.AspToInt32(ht_ss_16[wcbNacinEvidencije.SelectedIndex]) : 0) },
                                               { "@Fk_VrstaDok", (konsVrstaDok.Visible ? (konsVrstaDok.wCheckBox1.Checked ? 0 : BibliotekaKlasa.AspExt.AspToInt32(konsVrstaDok.pIdSloga)) : 0) },
                                               { "@Fk_Korisnik", (konsKorisnik.Visible ? (konsKorisnik.wCheckBox1.Checked ? 0 : BibliotekaKlasa.AspExt.AspToInt32(konsKorisnik.pIdSloga)) : 0) },
                                               { "@fk_st_175", (checkBox1.Checked ? 0 : wStaticItems1.StaticItemID) },
                                               { "@model", wComboBox1.SelectedIndex}
                                           };
                    ds = epDataObjects.KreirajDatasetPodaci(sp, values);

                }
                catch
                {
                    ds = new DataSet();
                }


                // When the first table has no rows, the empty-data message is shown and Excel is
                // never started.
                if (ds == null || ds.Tables[0].Rows.Count == 0)
                {
                    PorukaDlg.PrikaziInfoPoruku(base.GetTekstPoruke(2));
                    molimSacekajte1.Visible = false;
                    return 1;
                }
                else
                {

                    // sta 1 writes a plain table and sta 2 the template. A preview, sta 0, writes
                    // nothing on this path, and srediDugmice hides those buttons for this book.
                    if (sta == 1) { SiroviExcelMK(ds); }
                    else if (sta == 2) { TemplateExcelMK(ds); }

                    molimSacekajte1.Visible = false;
                    return 1;
                }
            }
            else
            {
                molimSacekajte1.Visible = true;
                // Uses the shared connection. The command type must be StoredProcedure both for
                // DeriveParameters and for the fill.
                wSelectCommand1.Connection = Setuj.epConn;
                wSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;

                // The procedure name comes from htStorke keyed by the combo index, so wComboBox1
                // items and hTableProcedureFill must stay in the same order; index 2 reuses the
                // book procedure with @Avansi set to true.
                wSelectCommand1.CommandText = htStorke[wComboBox1.SelectedIndex].ToString();
                xKojaTabela = wSelectCommand1.CommandText;

                Setuj.epConn.Open();
                // DeriveParameters needs an open connection and asks the server for the
                // procedure's parameter list, so every name assigned below must exist on the
                // chosen procedure or the indexer throws.
                System.Data.SqlClient.SqlCommandBuilder.DeriveParameters(wSelectCommand1);
                // Closed again straight away; Fill later opens and closes the connection on its
                // own because it finds it closed.
                Setuj.epConn.Close();

                // Company and year are taken from Setuj here, not from Europos.Init as in the
                // Macedonian call.
                wSelectCommand1.Parameters["@sifra_preduzeca"].Value = Setuj.pAktivnoPreduzece.ToString();
                wSelectCommand1.Parameters["@jezik_id"].Value = wPrintSelection1.LanguageID;
                wSelectCommand1.Parameters["@poslovna_godina"].Value = Setuj.pFkPoslovnaGodina.ToString();
                // The tax return procedure takes no @Fk_Zemlja or @FK_Partner parameter, so both
                // are skipped only for it.
                if (xKojaTabela != xPoreskaPrijava) wSelectCommand1.Parameters["@Fk_Zemlja"].Value = _FkZemlje;
                // The period is passed as the control's text, whereas the Macedonian call passes
                // DateTime values.
                wSelectCommand1.Parameters["@PeriodOd"].Value = wPeriod1.DateFrom;
                wSelectCommand1.Parameters["@PeriodDo"].Value = wPeriod1.DateUntil;
                // "0" stands for all org units; otherwise the id of the chosen record is sent.
                wSelectCommand1.Parameters["@fk_orgjed"].Value =
                    (konsOrgJed.wCheckBox1.Checked ? "0" : konsOrgJed.pIdSloga);
                // The partner and the book-only filters are set only for procedures other than the
                // tax return. The document type, evidence and user filters are set only for the
                // book procedure.
                if (xKojaTabela != xPoreskaPrijava)
                {
                    wSelectCommand1.Parameters["@FK_Partner"].Value =
                        (wConsultPartner.wCheckBox1.Checked ? "0" : wConsultPartner.pIdSloga);
                    if (xKojaTabela == xObrazac)
                    {
                        // Only index 0 of the combo gives false; index 2, which also runs the book
                        // procedure, sends true, which is the only thing that tells the two book
                        // models apart.
                        wSelectCommand1.Parameters["@Avansi"].Value =
                            wComboBox1.SelectedIndex == 0 ? bool.Parse("false") : bool.Parse("true");
                        // A checked checkBox1 means all document types and sends "0"; otherwise
                        // the selected static item id is sent.
                        if (checkBox1.Checked) wSelectCommand1.Parameters["@Fk_St_175"].Value = "0";
                        else wSelectCommand1.Parameters["@Fk_St_175"].Value = wStaticItems1.StaticItemID;

                        // ht_ss_16 maps the combo index to a stored value: 0 gives 0, 1 gives 302,
                        // 2 gives 303, 3 gives 304.
                        if (gbNacinEvidencije.Visible) wSelectCommand1.Parameters["@Fk_St_16"].Value = ht_ss_16[wcbNacinEvidencije.SelectedIndex].ToString();
                        else wSelectCommand1.Parameters["@Fk_St_16"].Value = 0;

                        // A hidden filter, or one with its "all" box checked, sends 0; a chosen
                        // record sends its id converted to Int32.
                        if (konsVrstaDok.Visible) wSelectCommand1.Parameters["@Fk_VrstaDok"].Value = (konsVrstaDok.wCheckBox1.Checked) ? 0 : meConvert2Int32(konsVrstaDok.pIdSloga);
                        else wSelectCommand1.Parameters["@Fk_VrstaDok"].Value = 0;

                        if (konsKorisnik.Visible) wSelectCommand1.Parameters["@Fk_Korisnik"].Value = (konsKorisnik.wCheckBox1.Checked) ? 0 : meConvert2Int32(konsKorisnik.pIdSloga);
                        else wSelectCommand1.Parameters["@Fk_Korisnik"].Value = 0;
                    }
                }

                // The cumulative procedure receives @FK_Partner from the block above and then its
                // own document type, evidence and grouping values here.
                if (xKojaTabela == xKumulativno)
                {
                    if (checkBox1.Checked)
                    {
                        wSelectCommand1.Parameters["@Fk_St_175"].Value = "0";
                    }
                    else
                    {
                        wSelectCommand1.Parameters["@Fk_St_175"].Value = wStaticItems1.StaticItemID.ToString();
                    }
                    // The cumulative model reads the second evidence combo through htSS16, which
                    // holds the same mapping as ht_ss_16, so index 2 sends "303".
                    wSelectCommand1.Parameters["@Fk_St_16"].Value = htSS16[cbNacinEvidencije.SelectedIndex].ToString();

                    // @model is the cbKumGr index from 0 to 2, the same index that picks among the
                    // three cumulative reports.
                    wSelectCommand1.Parameters["@model"].Value = cbKumGr.SelectedIndex;
                }

                // Set for every procedure, so each of them must declare @PodredjeneOJ. The value
                // is checkBox2's state even while the box is hidden.
                wSelectCommand1.Parameters["@PodredjeneOJ"].Value = checkBox2.Checked;


                // Clears the rows of every table in the dataset, including the tax return table
                // and the previous Lexeme_Report row, so exactly one lexeme row exists after this
                // run adds its own.
                wDataSet1.Clear();
                wDataAdapter1.SelectCommand = wSelectCommand1;
                // Mappings from the previous run are removed so a result set is never filed under
                // another model's table name.
                wDataAdapter1.TableMappings.Clear();
                // Table mappings must match the table names the report datasets and DaliImaPodatke
                // look up; models 0 and 2 get a second result set mapped to the carry-over table.
                if (ModelStampe == 0 || ModelStampe == 2)
                {
                    // Table1, the second result set, holds the carry-over rows; DaliImaPodatke
                    // counts them and Presortiraj passes them on to the report.
                    wDataAdapter1.TableMappings.Add("Table", xObrazac);
                    wDataAdapter1.TableMappings.Add("Table1", "sp_RptKnjigaIFobrazacDonos");
                }
                else if (ModelStampe == 3)
                {
                    wDataAdapter1.TableMappings.Add("Table", xPoreskaPrijava);
                }
                else if (ModelStampe == 4)
                {
                    wDataAdapter1.TableMappings.Add("Table", xKumulativno);
                }
                else
                    wDataAdapter1.TableMappings.Add("Table", xRekapitulacija);

                wDataSet1.Clear();
                // Constraints are switched off because the filled tables can hold rows that would
                // break keys or nullability defined on the typed dataset.
                wDataSet1.EnforceConstraints = false;

                try
                {
                    // A fill failure is only shown; DaliImaPodatke then decides, and the
                    // empty-data message follows.
                    wDataAdapter1.Fill(wDataSet1);
                }
                catch (Exception ex)
                {
                    PorukaDlg.PrikaziGresku(ex.Message);
                }

                // When the fill returned no rows the report is not built and 1 is returned, so the
                // print handler does not open the print dialog.
                if (DaliImaPodatke())
                {
                    #region d - Lexeme_Report for i
                    // Every lexeme column starts as an empty string so that columns not set below
                    // are not null in the report.
                    DataRow d = wDataSet1.Tables["Lexeme_Report"].NewRow();
                    string[] stringtable = new string[wDataSet1.Tables["Lexeme_Report"].Columns.Count];
                    for (int i = 0; i < stringtable.GetLength(0); i++)
                        stringtable[i] = "";
                    d.ItemArray = stringtable;
                    // lex1 to lex4 carry the active company's name, address and place and the
                    // business year from Setuj.
                    d["lex1"] = Setuj.pNazivAktivnogPreduzeca;
                    d["lex2"] = Setuj.pAdresaAktivnogPreduzeca;
                    d["lex3"] = Setuj.pMestoAktivnogPreduzeca;
                    d["lex4"] = Setuj.pPoslovnaGodina;
                    // The title depends on the model. Model 4 gets captions 1922 and 601 followed
                    // by the chosen grouping text, model 0 gets 1922, and every other model,
                    // including 1 and 3, gets 8382.
                    if (ModelStampe == 4)
                        d["lex5"] = BazneFunkcije.bfRptCaption("1922", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("601", wPrintSelection1.LanguageID) + " " + cbKumGr.SelectedItem;
                    else
                    d["lex5"] = (ModelStampe == 0) ? BazneFunkcije.bfRptCaption("1922", wPrintSelection1.LanguageID) : BazneFunkcije.bfRptCaption("8382", wPrintSelection1.LanguageID);

                    d["lex6"] = BazneFunkcije.bfRptCaption("717", wPrintSelection1.LanguageID);
                    d["lex7"] = BazneFunkcije.bfRptCaption("387", wPrintSelection1.LanguageID);
                    d["lex8"] = BazneFunkcije.bfRptCaption("63", wPrintSelection1.LanguageID);
                    d["lex9"] = BazneFunkcije.bfRptCaption("953", wPrintSelection1.LanguageID);
                    d["lex10"] = BazneFunkcije.bfRptCaption("1899", wPrintSelection1.LanguageID);
                    d["lex11"] = BazneFunkcije.bfRptCaption("1874", wPrintSelection1.LanguageID);
                    d["lex12"] = BazneFunkcije.bfRptCaption("1849", wPrintSelection1.LanguageID);
                    d["lex13"] = BazneFunkcije.bfRptCaption("1875", wPrintSelection1.LanguageID);
                    d["lex14"] = BazneFunkcije.bfRptCaption("1876", wPrintSelection1.LanguageID);
                    d["lex15"] = BazneFunkcije.bfRptCaption("1877", wPrintSelection1.LanguageID);
                    d["lex16"] = BazneFunkcije.bfRptCaption("107", wPrintSelection1.LanguageID);
                    // lex17 carries the active user's code, not a caption.
                    d["lex17"] = Setuj.pSifraUsera;

                    d["lex18"] = BazneFunkcije.bfRptCaption("105", wPrintSelection1.LanguageID);
                    d["lex19"] = BazneFunkcije.bfRptCaption("106", wPrintSelection1.LanguageID);
                    // Caption 201 and the active business year's number, joined by " :  ".
                    d["lex20"] = BazneFunkcije.bfRptCaption("201", wPrintSelection1.LanguageID) + " :  " +
                                 Europos.Init.AktivnaGodina.BrojGodine;

                    d["lex21"] = BazneFunkcije.bfRptCaption("386", wPrintSelection1.LanguageID);
                    d["lex22"] = BazneFunkcije.bfRptCaption("1878", wPrintSelection1.LanguageID);
                    d["lex23"] = BazneFunkcije.bfRptCaption("1880", wPrintSelection1.LanguageID);
                    d["lex24"] = BazneFunkcije.bfRptCaption("1881", wPrintSelection1.LanguageID);
                    d["lex25"] = BazneFunkcije.bfRptCaption("1882", wPrintSelection1.LanguageID);
                    d["lex26"] = BazneFunkcije.bfRptCaption("1883", wPrintSelection1.LanguageID);
                    // Built as "[" + SifraZemlja + "] " + Zemlja; with the starting field values
                    // the bracket shows 0.
                    d["lex27"] = "["+SifraZemlja+"] "+ Zemlja;

                    d["lex28"] = BazneFunkcije.bfRptCaption("28", wPrintSelection1.LanguageID);
                    d["lex29"] = BazneFunkcije.bfRptCaption("201", wPrintSelection1.LanguageID);
                    d["lex31"] = BazneFunkcije.bfRptCaption("1475", wPrintSelection1.LanguageID);
                    d["lex32"] = BazneFunkcije.bfRptCaption("142", wPrintSelection1.LanguageID);
                    d["lex33"] = BazneFunkcije.bfRptCaption("280", wPrintSelection1.LanguageID);
                    // The period exactly as typed in the two edit boxes.
                    d["lex34"] = wPeriod1.wEditBox1.Text + " - " + wPeriod1.wEditBox2.Text;

                    // The day before the period start, e.g. "01.01.2019" gives the date of
                    // 31.12.2018, labels the carried-over balance.
                    d["lex40"] = Convert.ToDateTime(wPeriod1.wEditBox1.Text).AddDays(-1).ToShortDateString();
                    // Only the cumulative model gets the document type and evidence lines; for the
                    // others lex41 and lex42 keep the empty string set above.
                    if (ModelStampe == 4)
                    {
                        // When checkBox1 is checked, this line shows caption 2456 instead of the
                        // selected static item.
                        d["lex41"] = BazneFunkcije.bfRptCaption("798", wPrintSelection1.LanguageID) + " : " + (checkBox1.Checked ? BazneFunkcije.bfRptCaption("2456", wPrintSelection1.LanguageID) : wStaticItems1.wComboBox1.SelectedItem);
                        d["lex42"] = BazneFunkcije.bfRptCaption("8368", wPrintSelection1.LanguageID) + " : " + cbNacinEvidencije.SelectedItem;
                    }
                        

                    // DateFrom and DateUntil are "dd.MM.yyyy" text, so Substring(0,6) keeps
                    // "01.01." and Substring(6,4) keeps the year "2019".
                    d["lex50"] = wPeriod1.DateFrom.Substring(0,6);
                    d["lex51"] = wPeriod1.DateUntil.Substring(0,6);
                    d["lex52"] = wPeriod1.DateUntil.Substring(6,4);
                    // lex53 is the tax number of the active user's business partner, while lex54
                    // and lex56 come from the active company.
                    d["lex53"] = Europos.Init.AktivanKorisnik.GetAktivniKorisnik.AktivanPoslovniPartner.PoreskiBroj;
                    d["lex54"] = Europos.Init.AktivnoPreduzece.Naziv;
                    // Any link in the partner address and city chain may be missing; the city line
                    // is then left empty instead of stopping the report.
                    try
                    {
                        d["lex55"] = Europos.Init.AktivanKorisnik.GetAktivniKorisnik.AktivanPoslovniPartner.Adresa.Grad.Ptt_broj + "  " + ((Europos.DomenskiModel.DomenskiObjekatNaziv)Europos.Init.AktivanKorisnik.GetAktivniKorisnik.AktivanPoslovniPartner.Adresa.Grad).Naziv.Originalni;
                    }
                    catch
                    {
                       d["lex55"] = "";     
                    }
                    d["lex56"] = Europos.Init.AktivnoPreduzece.Partner.UlicaIBroj;
                    d["lex58"] = BazneFunkcije.bfRptCaption("49", wPrintSelection1.LanguageID);
                    d["lex59"] = BazneFunkcije.bfRptCaption("7732", wPrintSelection1.LanguageID);
                    d["lex60"] = BazneFunkcije.bfRptCaption("10314", wPrintSelection1.LanguageID);
                    d["lex61"] = BazneFunkcije.bfRptCaption("10315", wPrintSelection1.LanguageID);
                    d["lex62"] = BazneFunkcije.bfRptCaption("10316", wPrintSelection1.LanguageID);
                    d["lex63"] = BazneFunkcije.bfRptCaption("10317", wPrintSelection1.LanguageID);
                    d["lex64"] = BazneFunkcije.bfRptCaption("7735", wPrintSelection1.LanguageID);
                    d["lex65"] = BazneFunkcije.bfRptCaption("7736", wPrintSelection1.LanguageID);
                    d["lex66"] = BazneFunkcije.bfRptCaption("10318", wPrintSelection1.LanguageID);
                    d["lex67"] = BazneFunkcije.bfRptCaption("10319", wPrintSelection1.LanguageID);
                    d["lex68"] = BazneFunkcije.bfRptCaption("1579", wPrintSelection1.LanguageID);
                    d["lex69"] = BazneFunkcije.bfRptCaption("1861", wPrintSelection1.LanguageID);
                    d["lex70"] = BazneFunkcije.bfRptCaption("10320", wPrintSelection1.LanguageID);
                    d["lex71"] = BazneFunkcije.bfRptCaption("10321", wPrintSelection1.LanguageID)+" "+ BazneFunkcije.bfRptCaption("10322", wPrintSelection1.LanguageID) ;
                    d["lex72"] = BazneFunkcije.bfRptCaption("10325", wPrintSelection1.LanguageID);
                    d["lex73"] = BazneFunkcije.bfRptCaption("10307", wPrintSelection1.LanguageID);
                    d["lex74"] = BazneFunkcije.bfRptCaption("1924", wPrintSelection1.LanguageID);
                    d["lex77"] = BazneFunkcije.bfRptCaption("10310", wPrintSelection1.LanguageID);
                    d["lex78"] = BazneFunkcije.bfRptCaption("374", wPrintSelection1.LanguageID);
                    d["lex79"] = BazneFunkcije.bfRptCaption("10312", wPrintSelection1.LanguageID);
                    d["lex80"] = BazneFunkcije.bfRptCaption("303", wPrintSelection1.LanguageID);
                    d["lex81"] = BazneFunkcije.bfRptCaption("10313", wPrintSelection1.LanguageID);
                    d["lex82"] = BazneFunkcije.bfRptCaption("8385", wPrintSelection1.LanguageID);
                    d["lex83"] = BazneFunkcije.bfRptCaption("1643", wPrintSelection1.LanguageID);
                    d["lex84"] = BazneFunkcije.bfRptCaption("3914", wPrintSelection1.LanguageID);
                    d["lex85"] = BazneFunkcije.bfRptCaption("10329", wPrintSelection1.LanguageID);
                    d["lex86"] = BazneFunkcije.bfRptCaption("10330", wPrintSelection1.LanguageID);
                    d["lex87"] = BazneFunkcije.bfRptCaption("10331", wPrintSelection1.LanguageID);
                    d["lex88"] = BazneFunkcije.bfRptCaption("10332", wPrintSelection1.LanguageID);
                    d["lex89"] = BazneFunkcije.bfRptCaption("10333", wPrintSelection1.LanguageID);
                    d["lex90"] = BazneFunkcije.bfRptCaption("10334", wPrintSelection1.LanguageID);
                    d["lex91"] = BazneFunkcije.bfRptCaption("10335", wPrintSelection1.LanguageID);
                    d["lex92"] = BazneFunkcije.bfRptCaption("10336", wPrintSelection1.LanguageID);
                    d["lex93"] = BazneFunkcije.bfRptCaption("10337", wPrintSelection1.LanguageID);

                    // The tab characters and the markers [1] and [2] become part of the caption
                    // text, so they appear in whatever report field shows lex94 and lex95.
                    d["lex94"] = BazneFunkcije.bfRptCaption("10338", wPrintSelection1.LanguageID) + "\t\t\t\t[1]";
                    d["lex95"] = BazneFunkcije.bfRptCaption("10339", wPrintSelection1.LanguageID) + "\t\t\t[2]";
                    // Both captions are upper-cased using the current culture's rules.
                    d["lex96"] = BazneFunkcije.bfRptCaption("9652", wPrintSelection1.LanguageID).ToUpper();
                    d["lex97"] = BazneFunkcije.bfRptCaption("317", wPrintSelection1.LanguageID).ToUpper();


                    // With all org units selected the line is caption 400. Otherwise it is caption
                    // 2714, " :  ", the code in brackets and the name, plus " / " and caption 8371
                    // when checkBox2 is shown and checked. For code 12 and name Central this gives
                    // "<2714> :  [12]  Central / <8371>".
                    d["lex100"] = konsOrgJed.wCheckBox1.Checked ? BazneFunkcije.bfRptCaption("400", wPrintSelection1.LanguageID) :
                                                                  BazneFunkcije.bfRptCaption("2714", wPrintSelection1.LanguageID) + " :  " + "[" +
                                                                  konsOrgJed.wEditBox1.Text + "]  " +
                                                                  konsOrgJed.wEditBox2.Text +
                                                                  ((checkBox2.Visible && checkBox2.Checked) ? " / " + BazneFunkcije.bfRptCaption("8371", wPrintSelection1.LanguageID) : "");
                    
                    
                    // Added only after every column is set; the reports read this single row for
                    // their labels.
                    wDataSet1.Tables["Lexeme_Report"].Rows.Add(d);
                    #endregion d
                    // The two book models share one table and one report. sta 1 exports; any other
                    // sta binds the report and sorts it.
                    if (ModelStampe == 0 || ModelStampe == 2)
                    {
                        if (sta == 1)
                        {

                            // Sort keys follow cbSort's items: 0 is the booking date column, 1 the
                            // invoice number, 2 the issue date. The trailing space separates the
                            // key from asc or desc, so cbSort 1 with cbSmer 1 gives "BrojRacuna_3
                            // desc".
                            string xsort = "DatumKnjizenja_2 ";

                            if (cbSort.SelectedIndex == 1)
                            {
                                xsort = "BrojRacuna_3 ";
                            }
                            else if (cbSort.SelectedIndex == 2)
                            {
                                xsort = "DatumIzdavanjaRacuna_4 ";
                            }



                            // cbSmer index 0 sorts ascending and any other index sorts descending.
                            string sortiraj = xsort + ((cbSmer.SelectedIndex == 0) ? "asc" : "desc");

                            DataSet ds = new DataSet();
                            DataTable dt = new DataTable();
                            DataTable dtm = new DataTable();
                            DataView dv = new DataView();

                            // The export works on a sorted copy, so renaming and removing columns
                            // does not touch the table the on-screen report uses.
                            dt = wDataSet1.Tables[xObrazac].Copy();

                            // Building a table from the sorted view gives the rows in view order.
                            // The xObrazac lookups below require the built table to carry that
                            // same name.
                            dv = dt.DefaultView;
                            dv.Sort = sortiraj;
                            dtm = EpControls.Data.epDataObjects.CreateTableFromDataView(dv);
                            ds.Tables.Add(dtm);

                            try
                            {
                                // Removals and renames run by column name; a procedure that drops
                                // or renames one of these columns throws here, and the whole
                                // export ends in the error message.
                                ds.Tables[xObrazac].Columns.Remove("Fk_zemlja");
                                ds.Tables[xObrazac].Columns.Remove("SifraZemlja");
                                ds.Tables[xObrazac].Columns.Remove("Fk_poslovnaGodina");

                                // The renamed columns become the sheet headers, so the headings
                                // follow the language chosen in wPrintSelection1.
                                ds.Tables[xObrazac].Columns["zemlja"].ColumnName = BazneFunkcije.bfRptCaption("49", wPrintSelection1.LanguageID);
                                ds.Tables[xObrazac].Columns["DatumKnjizenja_2"].ColumnName = BazneFunkcije.bfRptCaption("1924", wPrintSelection1.LanguageID); ;
                                ds.Tables[xObrazac].Columns["BrojRacuna_3"].ColumnName = BazneFunkcije.bfRptCaption("374", wPrintSelection1.LanguageID);
                                ds.Tables[xObrazac].Columns["DatumIzdavanjaRacuna_4"].ColumnName = BazneFunkcije.bfRptCaption("8383", wPrintSelection1.LanguageID);
                                ds.Tables[xObrazac].Columns["PartnerNaziv_5"].ColumnName = BazneFunkcije.bfRptCaption("1428", wPrintSelection1.LanguageID);

                                ds.Tables[xObrazac].Columns["PartnerAdresa_5"].ColumnName = BazneFunkcije.bfRptCaption("8384", wPrintSelection1.LanguageID);
                                ds.Tables[xObrazac].Columns["PibPartner_6"].ColumnName = BazneFunkcije.bfRptCaption("8385", wPrintSelection1.LanguageID);
                                ds.Tables[xObrazac].Columns["UkupnaNaknadaSaPDV_7"].ColumnName = BazneFunkcije.bfRptCaption("7732", wPrintSelection1.LanguageID);
                                // Columns without a caption lexeme are named by their form column
                                // number, e.g. column 8 becomes "8".
                                ds.Tables[xObrazac].Columns["OslPrometSaPravomNaDobitak_8"].ColumnName = "8";

                                ds.Tables[xObrazac].Columns["OslPrometBezPravaNaDobitak_9"].ColumnName = "9";
                                ds.Tables[xObrazac].Columns["PrometUInostranstvomPostojiPravo_10"].ColumnName = "10";
                                ds.Tables[xObrazac].Columns["PrometUInostranstvomNePostojiPravo_11"].ColumnName = "11";

                                ds.Tables[xObrazac].Columns["OpstaStopaOsnovica_12"].ColumnName = BazneFunkcije.bfRptCaption("8386", wPrintSelection1.LanguageID);
                                ds.Tables[xObrazac].Columns["OpstaStopaIznosPDV_13"].ColumnName = BazneFunkcije.bfRptCaption("8387", wPrintSelection1.LanguageID);

                                ds.Tables[xObrazac].Columns["PosebnaStopaOsnovica_14"].ColumnName = BazneFunkcije.bfRptCaption("8388", wPrintSelection1.LanguageID);
                                ds.Tables[xObrazac].Columns["PosebnaStopaIznosPDV_15"].ColumnName = BazneFunkcije.bfRptCaption("8389", wPrintSelection1.LanguageID);

                                ds.Tables[xObrazac].Columns["UkupanPrometDobaraSaIBezPrava_16"].ColumnName = "16";
                                ds.Tables[xObrazac].Columns["PrometDobaraSaPravom_17"].ColumnName = "17";
                                ds.Tables[xObrazac].Columns["PoslovnaGodina"].ColumnName = BazneFunkcije.bfRptCaption("201", wPrintSelection1.LanguageID); ;
                                // Model 0 titles the sheet with caption 1922 and model 2 with
                                // caption 8382, the same captions lex5 uses.
                                if (ModelStampe == 0)
                                { 
                                    // '*' is replaced in the sheet title because Excel does not
                                    // allow that character in sheet names.
                                    CreateExcelReportRaw.ExportToExcel(ds.Tables[xObrazac],
                                    BazneFunkcije.bfRptCaption("1922", wPrintSelection1.LanguageID).Replace('*', '_'), true);
                                }
                                else 
                                {
                                    CreateExcelReportRaw.ExportToExcel(ds.Tables[xObrazac],
                                    BazneFunkcije.bfRptCaption("8382", wPrintSelection1.LanguageID).Replace('*', '_'), true);                                
                                }
                            }
                            catch (Exception excep)
                            {
                                // Any failure while removing, renaming or exporting is shown as
                                // the exception text, and the finally block still runs.
                                PorukaDlg.PrikaziGresku( excep.Message);
                            }
                            finally
                            {
                                // Runs after success or failure, so the copies are released and
                                // the wait indicator is hidden either way.
                                dt.Dispose();
                                ds.Dispose();
                                molimSacekajte1.Visible = false;
                            }
                        }
                        else
                        {
                            // Puts the data on the book report and shows it; model 2 goes through
                            // the same report with its own data.
                            rKnjigaIF1.SetDataSource(wDataSet1);
                            crystalReportViewer1.ReportSource = rKnjigaIF1;
                            // The book report is set once with the unsorted dataset, then
                            // Presortiraj rebinds it with rows sorted by the chosen column.
                            Presortiraj();
                        }
                    }
                    else
                        if (ModelStampe == 3)
                        {
                            
                            // The tax return report is shown in the procedure's row order, because
                            // Presortiraj does nothing for this model.
                            rPoreskaPrijava1.SetDataSource(wDataSet1);
                            crystalReportViewer1.ReportSource = rPoreskaPrijava1;
                        }
                        else if (ModelStampe == 4)
                        {
                            // Za Excel
                            if (sta == 1)
                            {
                                // The cumulative export works on a copy, so the removed and
                                // renamed columns leave wDataSet1 as the report needs it. Unlike
                                // the book export, the rows keep the procedure's order.
                                DataSet ds = new DataSet();
                                DataTable dt = new DataTable();
                                dt = wDataSet1.Tables[xKumulativno].Copy();
                                ds.Tables.Add(dt);
                                try
                                {
                                    // Id and key columns are dropped so only names and amounts
                                    // reach the sheet. A name missing from the result set throws
                                    // and ends in the error message.
                                    ds.Tables[xKumulativno].Columns.Remove("Pk_id");
                                    ds.Tables[xKumulativno].Columns.Remove("Fk_zemlja");
                                    ds.Tables[xKumulativno].Columns.Remove("Sifra_Zemlja");
                                    ds.Tables[xKumulativno].Columns.Remove("Fk_OrgJed");
                                    // This column name ends with a space, so it must match the
                                    // result set name exactly, space included.
                                    ds.Tables[xKumulativno].Columns.Remove("fk_St_175 ");
                                    ds.Tables[xKumulativno].Columns.Remove("Naziv_fk_St_175");
                                    ds.Tables[xKumulativno].Columns.Remove("fk_st_16");
                                    ds.Tables[xKumulativno].Columns.Remove("Naziv_Fk_St_16");
                                    // Renames give localized headers, and the numbered turnover
                                    // columns take their form column numbers, as in the book
                                    // export.
                                    ds.Tables[xKumulativno].Columns["Naziv_Zemlja"].ColumnName = BazneFunkcije.bfRptCaption("49", wPrintSelection1.LanguageID);
                                    ds.Tables[xKumulativno].Columns["Sifra_OrgJed"].ColumnName = BazneFunkcije.bfRptCaption("2150", wPrintSelection1.LanguageID);
                                    ds.Tables[xKumulativno].Columns["Naziv_OrgJed"].ColumnName = BazneFunkcije.bfRptCaption("2714", wPrintSelection1.LanguageID);
                                    ds.Tables[xKumulativno].Columns["UkupnaNaknadaSaPDV"].ColumnName = BazneFunkcije.bfRptCaption("7732", wPrintSelection1.LanguageID);
                                    ds.Tables[xKumulativno].Columns["OslPrometSaPravomNaDobitak"].ColumnName = "8";
                                    ds.Tables[xKumulativno].Columns["OslPrometBezPravaNaDobitak"].ColumnName = "9";
                                    ds.Tables[xKumulativno].Columns["PrometUInostranstvomPostojiPravo"].ColumnName = "10";
                                    ds.Tables[xKumulativno].Columns["PrometUInostranstvomNePostojiPravo"].ColumnName = "11";
                                    ds.Tables[xKumulativno].Columns["OpstaStopaOsnovica"].ColumnName = BazneFunkcije.bfRptCaption("8386", wPrintSelection1.LanguageID);
                                    ds.Tables[xKumulativno].Columns["OpstaStopaIznosPDV"].ColumnName = BazneFunkcije.bfRptCaption("8387", wPrintSelection1.LanguageID);
                                    ds.Tables[xKumulativno].Columns["PosebnaStopaOsnovica"].ColumnName = BazneFunkcije.bfRptCaption("8388", wPrintSelection1.LanguageID);
                                    ds.Tables[xKumulativno].Columns["PosebnaStopaIznosPDV"].ColumnName = BazneFunkcije.bfRptCaption("8389", wPrintSelection1.LanguageID);
                                    ds.Tables[xKumulativno].Columns["UkupanPrometDobaraSaIBezPrava"].ColumnName = "16";
                                    ds.Tables[xKumulativno].Columns["PrometDobaraSaPravom"].ColumnName = "17";

                                    // The sheet is titled with caption 8390, with '*' replaced as
                                    // in the book export.
                                    CreateExcelReportRaw.ExportToExcel(ds.Tables[xKumulativno],
                                    BazneFunkcije.bfRptCaption("8390", wPrintSelection1.LanguageID).Replace('*', '_'), true);
                                }
                                catch (Exception excep)
                                {
                                    PorukaDlg.PrikaziGresku(excep.Message);
                                }
                                finally
                                {
                                    dt.Dispose();
                                    ds.Dispose();
                                    molimSacekajte1.Visible = false;
                                }

                            }
                            else
                            {

                                // Each cumulative grouping model has its own report; the print
                                // handler picks the report by the same cbKumGr index.
                                if (cbKumGr.SelectedIndex == 0)
                                {
                                    rKnjigaIFKumulativno1.SetDataSource(wDataSet1);
                                    crystalReportViewer1.ReportSource = rKnjigaIFKumulativno1;
                                }

                                if (cbKumGr.SelectedIndex == 1)
                                {
                                    rKnjigaIFKumulativno1M1.SetDataSource(wDataSet1);
                                    crystalReportViewer1.ReportSource = rKnjigaIFKumulativno1M1;
                                }

                                if (cbKumGr.SelectedIndex == 2)
                                {
                                    rKnjigaIFKumulativno1M2.SetDataSource(wDataSet1);
                                    crystalReportViewer1.ReportSource = rKnjigaIFKumulativno1M2;
                                }
                            }

                        }
                        else
                        {
                            // The remaining model, 1, shows the recapitulation report.
                            rRekapitulacijaKIF1.SetDataSource(wDataSet1);
                            crystalReportViewer1.ReportSource = rRekapitulacijaKIF1;
                        }

                    // Reached after every branch, including the Excel exports.
                    crystalReportViewer1.RefreshReport();
                    molimSacekajte1.Visible = false;
                }
                else
                {
                    // Shown when DaliImaPodatke finds no rows for the current model, after the
                    // fill has already run.
                    EpMessageBox.Show(BazneFunkcije.dajTextPoruke("4"), BazneFunkcije.dajTextPoruke("2"), true, EpMessageBoxType.OneButton, EpMessageBoxIcon.Error);
                    Cursor = Cursors.Default;
                    molimSacekajte1.Visible = false;
                    return 1;
                }
            }
            // 0 means a Crystal report was bound to the viewer; every Excel path and every failure
            // returns 1.
            return 0;
        }
        #endregion private void ZaReport( int sta)

        /// <summary>
        /// The item order fixes ModelStampe: 0 book, 1 recapitulation, 2 book with advances, 3 tax
        /// return, 4 cumulative. The Macedonian variant has only two items, 0 domestic and 1
        /// export.
        /// </summary>
        private void PuniKomboTipReporta()
        {
            // Cleared first so a repeated call does not duplicate the items.
            wComboBox1.Items.Clear();
            
            if (KNJIGA == VodjenjeKnjiga.Makedonija)
            {
                // Two items for the Macedonian book: index 0 is domestic and index 1 is export.
                // SetupExcel, NazivSheeta, TemplateExcelMK and SiroviExcelMK all branch on this
                // index.
                wComboBox1.Items.Add(BazneFunkcije.bfMojCaption("1922") + " - " + BazneFunkcije.bfMojCaption("1486"));                
                wComboBox1.Items.Add(BazneFunkcije.bfMojCaption("1922") + " - " + BazneFunkcije.bfMojCaption("8400"));
                
            }
            else
            {
                // Five items whose positions must match the htStorke keys and every ModelStampe
                // check in this class.
                wComboBox1.Items.Add(BazneFunkcije.bfMojCaption("1922"));
                wComboBox1.Items.Add(BazneFunkcije.bfMojCaption("8381"));
                wComboBox1.Items.Add(BazneFunkcije.bfMojCaption("8382"));
                wComboBox1.Items.Add(BazneFunkcije.bfMojCaption("8377"));
                wComboBox1.Items.Add(BazneFunkcije.bfMojCaption("601"));
            }


            
            // Setting the index raises wComboBox1_SelectedIndexChanged, which sets ModelStampe and
            // the visible filters.
            wComboBox1.SelectedIndex = 0;

        }

        #region SetupExcel()
        /// <summary>
        /// Index 0 opens the domestic template, any other index the export template; both are
        /// looked up under Templates beside the executable.
        /// </summary>
        private void SetupExcel()
        {

            // Creates a new Excel instance on each run. TemplateExcelMK then uses the static
            // fields filled here and UbiExcel releases them, so these calls must follow that
            // order.
            _xlApplication = new Excel.ApplicationClass();



            string sablon;
            if (wComboBox1.SelectedIndex == 0)
                sablon = System.Windows.Forms.Application.StartupPath + "\\Templates\\KnjigaIF_MK.xlt";
            else
                sablon = System.Windows.Forms.Application.StartupPath + "\\Templates\\KnjigaIF_IZVOZ_MK.xlt";

            // Workbooks.Add with a template path creates a new workbook from it, so the template
            // file stays unchanged.
            _xlWorkbook = _xlApplication.Workbooks.Add(sablon);
            // Sheets is 1-based, so index 1 is the first sheet of the new workbook.
            _xlWorksheet = (Excel._Worksheet)_xlWorkbook.Sheets[1];
            _xlWorksheet.Name = NazivSheeta();
            // Activating the sheet is needed because TemplateExcelMK writes through
            // _xlApplication.Cells, which addresses the active sheet.
            _xlWorksheet.Activate();

        }
        #endregion SetupExcel()

        #region void PrikaziExcel()
        /// <summary>
        /// Shows the filled workbook to the user; Excel stays open after UbiExcel releases the
        /// references.
        /// </summary>
        private static void PrikaziExcel()
        {
            // Makes the instance visible and maximized; from here on the window belongs to the
            // user.
            _xlApplication.DisplayFullScreen = false;
            _xlApplication.WindowState = Excel.XlWindowState.xlMaximized;
            _xlApplication.Visible = true;
        }
        #endregion void PrikaziExcel()

        #region private static void UbiExcel()
        /// <summary>
        /// The COM references are released only when all three exist; the fields are cleared in
        /// every case, and GC.Collect lets the runtime drop the remaining wrappers.
        /// </summary>
        private static void UbiExcel()
        {
            try
            {
                // If any of the three is null, none is released, but all three fields are still
                // set to null below.
                if (_xlApplication != null && _xlWorksheet != null && _xlWorkbook != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(_xlApplication);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(_xlWorksheet);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(_xlWorkbook);
                }

                _xlWorksheet = null;
                _xlWorkbook = null;
                _xlApplication = null;
                // Forcing a collection lets the runtime release the wrappers left over from the
                // Cells and Range calls, which hold their own references.
                GC.Collect();
            }
            catch (Exception ex)
            {
                // Message 4986 is formatted with the exception's message and source as its two
                // arguments.
                string msg = String.Format(BazneFunkcije.dajTextPoruke("4986"), ex.Message, ex.Source);
                EpMessageBox.Show(BazneFunkcije.dajTextPoruke("4"), msg, true, EpMessageBoxType.OneButton, EpMessageBoxIcon.Error);
            }
            finally
            {

            }
        }
        #endregion private static void UbiExcel()

        #region NazivSheeta()
        /// <summary>
        /// The sheet name depends on the Macedonian export item at index 1.
        /// </summary>
        private string NazivSheeta()
        {
            // The export item on the Macedonian book adds lexeme 8400 to the base name 14798.
            // Every other case, including the other books, uses 14798 alone.
            if (KNJIGA == VodjenjeKnjiga.Makedonija && wComboBox1.SelectedIndex==1)
                return GetTextLekseme(14798) + " - " + GetTextLekseme(8400);
            else
                return GetTextLekseme(14798);
        }
        #endregion NazivSheeta()

#region private string sort()
        /// <summary>
        /// Builds a DataView sort expression for the Macedonian data; ascending is the default, so
        /// only the descending direction adds a suffix.
        /// </summary>
        private string sort()
        {
            // cbSort indexes 1 and 2 pick their own keys; index 0, and -1 when nothing is
            // selected, fall back to the booking date column.
            string orderBy = "";
            switch (cbSort.SelectedIndex)
            {
                case 1:
                    {
                        orderBy += "BrojRacuna_3";
                        break;
                    }
                case 2:
                    {
                        orderBy +=  "DatumIzdavanjaRacuna_4";
                        break;
                    }
                default:
                    {
                        orderBy +=  "DatumKnjizenja_2";
                        break;
                    }
            }
            // Only index 1 adds " desc"; index 0 or -1 leaves the default ascending order. For
            // cbSort 2 and cbSmer 1 the result is "DatumIzdavanjaRacuna_4 desc".
            if (cbSmer.SelectedIndex == 1) orderBy +=  " desc";
            return orderBy;
        }
#endregion private string sort()

#region TemplateExcelMK()
        /// <summary>
        /// Table 0 holds invoice rows and table 1 one row of opening totals; a result without a
        /// second table or with an empty one fails at Rows[0].
        /// </summary>
        private void TemplateExcelMK(DataSet dsExcel)
        {
            // SetupExcel must run first, because it creates the workbook and activates the sheet
            // that the Cells writes below target.
            SetupExcel();

            // Row 0 of the second table carries the opening amounts, which go into the first data
            // row and into the totals.
            DataTable dtZaglavlje = dsExcel.Tables[1].Copy();

            // Sorting the first table's DefaultView and calling ToTable gives the invoice rows in
            // the chosen order.
            DataView dv = dsExcel.Tables[0].DefaultView;
            dv.Sort = sort();
            DataTable dt = dv.ToTable().Copy();

            // Template header cells: tax number in C2, company name in C3, its street in C4, and
            // the period start and end in C6 and D6.
            _xlApplication.Cells[2, 3] = Europos.Init.AktivanKorisnik.PoslovniPartner.PoreskiBroj;
            _xlApplication.Cells[3, 3] = Europos.Init.AktivnoPreduzece.Naziv;
            _xlApplication.Cells[4, 3] = Europos.Init.AktivnoPreduzece.Partner.UlicaIBroj;
            _xlApplication.Cells[6, 3] = wPeriod1.DateFrom;   //Datum Od
            _xlApplication.Cells[6, 4] = wPeriod1.DateUntil;   //Datum Do

            // Data starts on row 12, under the template header; rows 2 to 6 of column 3 and 4 take
            // the firm and the period.
            pRow = 12;
            Excel.Range radnaZona;

            // Decimal sums let the totals row add amounts without floating point rounding.
            decimal total_OpstaStopaOsnovica = 0;
            decimal total_OpstaStopaIznosPDV = 0;
            decimal total_PosebnaStopaOsnovica = 0;
            decimal total_PosebnaStopaIznosPDV = 0;
            // Index 0 is the domestic layout over columns 1 to 11; any other index is the export
            // layout over columns 1 to 10.
            if (wComboBox1.SelectedIndex == 0)
            {
                // The opening row gets borders and bold type across the full width of the layout.
                radnaZona = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 11]);
                radnaZona.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                radnaZona.Font.Bold = true;

                
                // Totals start from the carried-over row and then add each invoice, so the final
                // row is opening amount plus period amounts.
                total_PosebnaStopaOsnovica += AspExt.AspToDecimal(dtZaglavlje.Rows[0]["PosebnaStopaOsnovica"]);
                total_PosebnaStopaIznosPDV += AspExt.AspToDecimal(dtZaglavlje.Rows[0]["PosebnaStopaIznosPDV"]);
                total_OpstaStopaOsnovica += AspExt.AspToDecimal(dtZaglavlje.Rows[0]["OpstaStopaOsnovica"]);
                total_OpstaStopaIznosPDV += AspExt.AspToDecimal(dtZaglavlje.Rows[0]["OpstaStopaIznosPDV"]);

                // The opening row holds caption 2542 in column 2 and the four opening amounts in
                // columns 7 to 10, in the order PosebnaStopaOsnovica, PosebnaStopaIznosPDV,
                // OpstaStopaOsnovica, OpstaStopaIznosPDV.
                _xlApplication.Cells[pRow, 1] = "";
                _xlApplication.Cells[pRow, 2] = BazneFunkcije.bfRptCaption("2542", wPrintSelection1.LanguageID);
                _xlApplication.Cells[pRow, 7] = AspExt.AspToDecimal(dtZaglavlje.Rows[0]["PosebnaStopaOsnovica"]);
                _xlApplication.Cells[pRow, 8] = AspExt.AspToDecimal(dtZaglavlje.Rows[0]["PosebnaStopaIznosPDV"]);
                _xlApplication.Cells[pRow, 9] = AspExt.AspToDecimal(dtZaglavlje.Rows[0]["OpstaStopaOsnovica"]);
                _xlApplication.Cells[pRow, 10] = AspExt.AspToDecimal(dtZaglavlje.Rows[0]["OpstaStopaIznosPDV"]);

                // Invoices start on the row after the opening row. With three invoices they fill
                // rows 13 to 15 and the totals land on row 16.
                pRow += 1;

                // Each row is written cell by cell through COM, so large periods take a call per
                // cell.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each invoice row gets borders over columns 1 to 11 and adds its four amounts
                    // into the totals before they are written.
                    radnaZona = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 11]);
                    radnaZona.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                    total_PosebnaStopaOsnovica += AspExt.AspToDecimal(dt.Rows[i]["PosebnaStopaOsnovica_14"]);
                    total_PosebnaStopaIznosPDV += AspExt.AspToDecimal(dt.Rows[i]["PosebnaStopaIznosPDV_15"]);
                    total_OpstaStopaOsnovica += AspExt.AspToDecimal(dt.Rows[i]["OpstaStopaOsnovica_12"]);
                    total_OpstaStopaIznosPDV += AspExt.AspToDecimal(dt.Rows[i]["OpstaStopaIznosPDV_13"]);

                    // Column 1 numbers the rows "1.", "2." and so on in sheet order, whatever the
                    // sort.
                    _xlApplication.Cells[pRow, 1] = (i + 1).ToString() + ".";
                    _xlApplication.Cells[pRow, 2] = dt.Rows[i]["PibPartner_6"].ToString();  //Partner pib
                    _xlApplication.Cells[pRow, 3] = dt.Rows[i]["PartnerNaziv_5"].ToString();  //Partnernaziv
                    _xlApplication.Cells[pRow, 4] = dt.Rows[i]["PartnerAdresa_5"].ToString();  //Partneradresa
                    _xlApplication.Cells[pRow, 5] = dt.Rows[i]["BrojRacuna_3"].ToString();  //broj
                    // Written as a DateTime so Excel stores a date rather than text.
                    _xlApplication.Cells[pRow, 6] = AspExt.AspToDateTime(dt.Rows[i]["DatumIzdavanjaRacuna_4"]);  //datum


                    _xlApplication.Cells[pRow, 7] = AspExt.AspToDecimal(dt.Rows[i]["PosebnaStopaOsnovica_14"]);
                    _xlApplication.Cells[pRow, 8] = AspExt.AspToDecimal(dt.Rows[i]["PosebnaStopaIznosPDV_15"]);
                    _xlApplication.Cells[pRow, 9] = AspExt.AspToDecimal(dt.Rows[i]["OpstaStopaOsnovica_12"]);
                    _xlApplication.Cells[pRow, 10] = AspExt.AspToDecimal(dt.Rows[i]["OpstaStopaIznosPDV_13"]);
                    // Column 11 holds the Opis text; the amount columns keep the same order as in
                    // the opening row.
                    _xlApplication.Cells[pRow, 11] = dt.Rows[i]["Opis"].ToString();

                   pRow += 1;
                }

                // The label cells are merged across columns 1 to 6 so the totals line up under
                // amount columns 7 to 10.
                radnaZona = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 6]);
                // Columns 1 to 6 are merged into one cell that holds the lexeme 213 label.
                radnaZona.Merge(null);
                _xlApplication.Cells[pRow, 1] = GetTextLekseme(213);  //Ukupno
                _xlApplication.Cells[pRow, 7] = total_PosebnaStopaOsnovica;
                _xlApplication.Cells[pRow, 8] = total_PosebnaStopaIznosPDV;
                _xlApplication.Cells[pRow, 9] = total_OpstaStopaOsnovica;
                _xlApplication.Cells[pRow, 10] = total_OpstaStopaIznosPDV;

                // Borders on the totals row run over columns 1 to 10.
                radnaZona = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 10]);
                radnaZona.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

            }
            else
            {
                // Export layout: the opening row is bold with borders over columns 1 to 10.
                radnaZona = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 10]);
                radnaZona.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                radnaZona.Font.Bold = true;


                // The export layout keeps only foreign turnover with right to deduction and reuses
                // total_PosebnaStopaOsnovica to sum it.
                total_PosebnaStopaOsnovica += AspExt.AspToDecimal(dtZaglavlje.Rows[0]["PrometUInostranstvomPostojiPravo"]);

                _xlApplication.Cells[pRow, 1] = "";
                _xlApplication.Cells[pRow, 2] = BazneFunkcije.bfRptCaption("2542", wPrintSelection1.LanguageID);
                // The opening value of PrometUInostranstvomPostojiPravo goes to column 9, the only
                // amount column in this layout.
                _xlApplication.Cells[pRow, 9] = AspExt.AspToDecimal(dtZaglavlje.Rows[0]["PrometUInostranstvomPostojiPravo"]);

                pRow += 1;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    radnaZona = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 10]);
                    radnaZona.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                    total_PosebnaStopaOsnovica += AspExt.AspToDecimal(dt.Rows[i]["PrometUInostranstvomPostojiPravo_10"]);

                    _xlApplication.Cells[pRow, 1] = (i + 1).ToString() + ".";
                    _xlApplication.Cells[pRow, 2] = dt.Rows[i]["PibPartner_6"].ToString();  //Partner pib
                    _xlApplication.Cells[pRow, 3] = dt.Rows[i]["PartnerNaziv_5"].ToString();  //Partnernaziv
                    // Column 4 takes the country name where the domestic layout has the partner
                    // address.
                    _xlApplication.Cells[pRow, 4] = dt.Rows[i]["zemlja"].ToString();
                    _xlApplication.Cells[pRow, 5] = dt.Rows[i]["BrojRacuna_3"].ToString();  //broj
                    _xlApplication.Cells[pRow, 6] = AspExt.AspToDateTime(dt.Rows[i]["DatumIzdavanjaRacuna_4"]);  //datum


                    _xlApplication.Cells[pRow, 9] = AspExt.AspToDecimal(dt.Rows[i]["PrometUInostranstvomPostojiPravo_10"]);
                    // Opis goes to column 10, and columns 7 and 8 stay empty on every row.
                    _xlApplication.Cells[pRow, 10] = dt.Rows[i]["Opis"].ToString();

                    pRow += 1;
                }

                // Columns 1 to 8 are merged for the label so the single total sits in column 9.
                radnaZona = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 8]);
                radnaZona.Merge(null);
                _xlApplication.Cells[pRow, 1] = GetTextLekseme(213);  //Ukupno
                _xlApplication.Cells[pRow, 9] = total_PosebnaStopaOsnovica;

                radnaZona = _xlWorksheet.get_Range(_xlWorksheet.Cells[pRow, 1], _xlWorksheet.Cells[pRow, 9]);
                radnaZona.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
            }

            // The workbook is shown first and the references are dropped afterwards; it stays open
            // in the visible Excel.
            PrikaziExcel();
            UbiExcel();
        }
#endregion TemplateExcelMK()

#region SiroviExcelMK()
        /// <summary>
        /// Builds one flat table for plain Excel: a first row with opening totals, then the sorted
        /// invoice rows, then only the columns the selected layout needs in a fixed order.
        /// </summary>
        private void SiroviExcelMK(DataSet dsExcel)
        {
            // Clone copies only the schema, so the totals row and the copied rows share the
            // invoice columns.
            DataTable dtZaglavlje = dsExcel.Tables[0].Clone();

            // Priprema reda za unos ukupnih suma
            DataRow tt = dtZaglavlje.NewRow();

            // The totals row puts caption 2542 in the partner name column and copies the opening
            // amounts from row 0 of the second table into the matching invoice columns; every
            // other column of this row stays null.
            tt["PartnerNaziv_5"] = BazneFunkcije.bfRptCaption("2542", wPrintSelection1.LanguageID);
            tt["PosebnaStopaOsnovica_14"] = AspExt.AspToDecimal(dsExcel.Tables[1].Rows[0]["PosebnaStopaOsnovica"]);
            tt["PosebnaStopaIznosPDV_15"] = AspExt.AspToDecimal(dsExcel.Tables[1].Rows[0]["PosebnaStopaIznosPDV"]);
            tt["OpstaStopaOsnovica_12"] = AspExt.AspToDecimal(dsExcel.Tables[1].Rows[0]["OpstaStopaOsnovica"]);
            tt["OpstaStopaIznosPDV_13"] = AspExt.AspToDecimal(dsExcel.Tables[1].Rows[0]["OpstaStopaIznosPDV"]);
            tt["PrometUInostranstvomPostojiPravo_10"] = AspExt.AspToDecimal(dsExcel.Tables[1].Rows[0]["PrometUInostranstvomPostojiPravo"]);

            // Added before the invoices, so the opening row comes first in the sheet.
            dtZaglavlje.Rows.Add(tt);


            // Dodavanje redova u tabelu
            DataView dv = dsExcel.Tables[0].DefaultView;
            dv.Sort = sort();
            // ToTable returns the sorted rows, and the row-by-row copy below keeps that order.
            DataTable dt = dv.ToTable().Copy();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow x = dtZaglavlje.NewRow();


                // Values are copied by column position, which works because dtZaglavlje is a clone
                // of the same table.
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // One row is appended per invoice, so n invoices give an exported table of n +
                    // 1 rows.
                    x[j] = dt.Rows[i][j];
                }

                dtZaglavlje.Rows.Add(x);
            }

#region d - brisanje polja i postavljanje poradi
            // Index 0 is the domestic layout with tax columns; the other index keeps the country
            // and export turnover.
            if (wComboBox1.SelectedIndex == 0)
            {
                // Domestic layout: removes the country, booking date, turnover columns 7 to 11, 16
                // and 17, and the year columns. Remove throws if a name is missing from the table.
                dtZaglavlje.Columns.Remove("Fk_zemlja");
                dtZaglavlje.Columns.Remove("SifraZemlja");
                dtZaglavlje.Columns.Remove("zemlja");
                dtZaglavlje.Columns.Remove("DatumKnjizenja_2");
                dtZaglavlje.Columns.Remove("UkupnaNaknadaSaPDV_7");
                dtZaglavlje.Columns.Remove("OslPrometSaPravomNaDobitak_8");
                dtZaglavlje.Columns.Remove("OslPrometBezPravaNaDobitak_9");
                dtZaglavlje.Columns.Remove("PrometUInostranstvomPostojiPravo_10");
                dtZaglavlje.Columns.Remove("PrometUInostranstvomNePostojiPravo_11");
                dtZaglavlje.Columns.Remove("UkupanPrometDobaraSaIBezPrava_16");
                dtZaglavlje.Columns.Remove("PrometDobaraSaPravom_17");
                dtZaglavlje.Columns.Remove("Fk_poslovnaGodina");
                dtZaglavlje.Columns.Remove("PoslovnaGodina");

                // SetOrdinal moves each named column to its position in turn: PIB, name, address,
                // number, issue date, then the four tax amounts. Columns not named here, such as
                // Opis, follow after them.
                dtZaglavlje.Columns["PibPartner_6"].SetOrdinal(0);
                dtZaglavlje.Columns["PartnerNaziv_5"].SetOrdinal(1);
                dtZaglavlje.Columns["PartnerAdresa_5"].SetOrdinal(2);
                dtZaglavlje.Columns["BrojRacuna_3"].SetOrdinal(3);
                dtZaglavlje.Columns["DatumIzdavanjaRacuna_4"].SetOrdinal(4);
                dtZaglavlje.Columns["PosebnaStopaOsnovica_14"].SetOrdinal(5);
                dtZaglavlje.Columns["PosebnaStopaIznosPDV_15"].SetOrdinal(6);

                dtZaglavlje.Columns["OpstaStopaOsnovica_12"].SetOrdinal(7);
                dtZaglavlje.Columns["OpstaStopaIznosPDV_13"].SetOrdinal(8);
            }
            else
            {
                // The export layout keeps the country name and PrometUInostranstvomPostojiPravo_10
                // and drops the address, the tax amounts and the other turnover columns.
                dtZaglavlje.Columns.Remove("Fk_zemlja");
                dtZaglavlje.Columns.Remove("SifraZemlja");
                dtZaglavlje.Columns.Remove("DatumKnjizenja_2");
                dtZaglavlje.Columns.Remove("PartnerAdresa_5");
                dtZaglavlje.Columns.Remove("UkupnaNaknadaSaPDV_7");
                dtZaglavlje.Columns.Remove("OslPrometSaPravomNaDobitak_8");
                dtZaglavlje.Columns.Remove("OslPrometBezPravaNaDobitak_9");
                dtZaglavlje.Columns.Remove("PrometUInostranstvomNePostojiPravo_11");
                dtZaglavlje.Columns.Remove("OpstaStopaOsnovica_12");
                dtZaglavlje.Columns.Remove("OpstaStopaIznosPDV_13");
                dtZaglavlje.Columns.Remove("PosebnaStopaOsnovica_14");
                dtZaglavlje.Columns.Remove("PosebnaStopaIznosPDV_15");
                dtZaglavlje.Columns.Remove("UkupanPrometDobaraSaIBezPrava_16");
                dtZaglavlje.Columns.Remove("PrometDobaraSaPravom_17");
                dtZaglavlje.Columns.Remove("Fk_poslovnaGodina");
                dtZaglavlje.Columns.Remove("PoslovnaGodina");

                dtZaglavlje.Columns["PibPartner_6"].SetOrdinal(0);
                dtZaglavlje.Columns["PartnerNaziv_5"].SetOrdinal(1);
                dtZaglavlje.Columns["zemlja"].SetOrdinal(2);
                dtZaglavlje.Columns["BrojRacuna_3"].SetOrdinal(3);
                dtZaglavlje.Columns["DatumIzdavanjaRacuna_4"].SetOrdinal(4);
                dtZaglavlje.Columns["PrometUInostranstvomPostojiPravo_10"].SetOrdinal(5);
            }

#endregion d

            // The sheet name comes from NazivSheeta, so domestic and export tables get different
            // names.
            CreateExcelReportRaw.ExportToExcel(dtZaglavlje, NazivSheeta(), true);
        }
#endregion SiroviExcelMK()

        #region private void wComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)

        /// <summary>
        /// ModelStampe follows the combo index, and it drives the procedure, the table mapping, the
        /// report and the page orientation.
        /// </summary>
        private void wComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // Every later branch on the model reads ModelStampe, so it is set before the
            // visibility changes and before any run.
            ModelStampe = wComboBox1.SelectedIndex;

            // Index 4, the cumulative model, has its own branch; the other indexes share the rules
            // below.
            if (wComboBox1.SelectedIndex != 4)
            { 
                if (wComboBox1.SelectedIndex == 0)
                {
                    // On the Macedonian book none of these filters is touched, so they keep their
                    // designer state.
                    if (KNJIGA != VodjenjeKnjiga.Makedonija)
                    {
                        // The book model shows the evidence, document type and user filters, which
                        // ZaReport sends only while they are visible.
                        gbNacinEvidencije.Visible = true;
                        wStaticItems1.Visible = checkBox1.Visible = true;
                        groupBox4.Visible = true;

                        konsVrstaDok.Visible = true;
                        konsKorisnik.Visible = true;

                        // Showing document type and user filters resets them to "all", so a value
                        // left from earlier is not applied unseen.
                        if (!konsKorisnik.wCheckBox1.Checked) konsKorisnik.wCheckBox1.Checked = true;
                        if (!konsVrstaDok.wCheckBox1.Checked) konsVrstaDok.wCheckBox1.Checked = true;
                    }
                }
                else
                {
                    if (KNJIGA != VodjenjeKnjiga.Makedonija)
                    {
                        // Models 1 to 3 hide these filters, so ZaReport sends 0 for each.
                        gbNacinEvidencije.Visible = false;
                        wStaticItems1.Visible = checkBox1.Visible = false;
                        groupBox4.Visible = false;

                        konsVrstaDok.Visible = false;
                        konsKorisnik.Visible = false;
                    }
                }

                // The cumulative grouping combo and its evidence combo belong to model 4 only.
                cbKumGr.Visible = false;
                groupBox5.Visible = false;
                cbNacinEvidencije.Visible = false;
                // The tax return, index 3, has no partner or organisational unit filter; their
                // text is cleared so validation does not fail on hidden controls.
                wConsultPartner.Visible = !(wComboBox1.SelectedIndex == 3);
                konsOrgJed.Visible = !(wComboBox1.SelectedIndex == 3);

                // checkBox2 is offered only when a single org unit is chosen, and it is checked
                // whenever it is shown.
                if (konsOrgJed.Visible && !konsOrgJed.wCheckBox1.Checked)
                {
                    checkBox2.Checked = true;
                    checkBox2.Visible = true;
                }
                else
                {
                    checkBox2.Visible = false;
                }


                if (!wConsultPartner.Visible)
                {
                    wConsultPartner.wEditBox1.Text = "";
                    wConsultPartner.wEditBox2.Text = "";
                    konsOrgJed.wEditBox1.Text = "";
                    konsOrgJed.wEditBox2.Text = "";
                }
            }
            else
            {
                if (wComboBox1.SelectedIndex == 4)
                {
                    // The cumulative model filters by org unit and document type, not by partner.
                    // checkBox2 is shown and checked here even when all org units are selected.
                    konsOrgJed.Visible = true;
                    checkBox2.Checked = true;
                    checkBox2.Visible = true;


                    wStaticItems1.Visible = checkBox1.Visible = true;
                    groupBox4.Visible = true;


                    // cbKumGr and cbNacinEvidencije feed @model and @Fk_St_16 for the cumulative
                    // procedure.
                    cbKumGr.Visible = true;
                    groupBox5.Visible = true;
                    cbNacinEvidencije.Visible = true;
                    wConsultPartner.Visible = false;

                    // The book's evidence group is hidden so only cbNacinEvidencije applies.
                    gbNacinEvidencije.Visible = false;
                }
            }

            if (KNJIGA != VodjenjeKnjiga.Makedonija)
            {
                // Sorting applies only to the two book models, the only ones Presortiraj sorts.
                groupBox6.Visible = (wComboBox1.SelectedIndex == 0 || wComboBox1.SelectedIndex == 2);


                // Raw Excel is offered only for the models ZaReport can export: the two book
                // models and the cumulative one.
                if (ModelStampe == 0 || ModelStampe == 2 || ModelStampe == 4 )
                {
                    wPrintButtonsVertical1.DaLiSiroviExcel = true;
                }
                else
                {
                    wPrintButtonsVertical1.DaLiSiroviExcel = false;
                }
            }
        }
        #endregion private void wComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)

        #region DaliImaPodatke()
        /// <summary>
        /// Mirrors the model combo index; ZaReport, DaliImaPodatke, Presortiraj and the print
        /// handler all branch on it.
        /// </summary>
        private int ModelStampe
        { 
            get { return xModelStampe; }
            set { xModelStampe = value; }
        }

        /// <summary>
        /// Models 0 and 2 count as having data when either the period rows or the carry-over rows
        /// exist.
        /// </summary>
        private bool DaliImaPodatke()
        {
            // Each model checks the table its mapping filled, so the names here must match the
            // TableMappings set in ZaReport, or the lookup finds no table.
            if (ModelStampe == 0 || ModelStampe == 2 )
            {
                if ((wDataSet1.Tables[xObrazac].Rows.Count > 0 ) || (wDataSet1.Tables["sp_RptKnjigaIFobrazacDonos"].Rows.Count > 0))
                    return true;
                else
                    return false;
            }
            else if (ModelStampe == 3)
            {
                // Model 3 reads the table that PripremiTabeluPoreskaPrijava added at construction.
                if (wDataSet1.Tables[xPoreskaPrijava].Rows.Count > 0)
                    return true;
                else
                    return false;
            }
            else if (ModelStampe == 4)
            {
                if (wDataSet1.Tables[xKumulativno].Rows.Count > 0)
                    return true;
                else
                    return false;
            }
            else
            {
                // Model 1, and any other index, falls through to here.
                if (wDataSet1.Tables[xRekapitulacija].Rows.Count > 0)
                    return true;
                else
                    return false;
            }
        }
        #endregion DaliImaPodatke()

        #region private void hTableProcedureFill()
        /// <summary>
        /// Keys must match the wComboBox1 item order in PuniKomboTipReporta.
        /// </summary>
        private void hTableProcedureFill( )
		{
            // Hashtable.Add throws on a repeated key, so this must run only once per instance, as
            // it does from the constructor.
            htStorke.Add(0, xObrazac);
            htStorke.Add(1, xRekapitulacija);
            htStorke.Add(2, xObrazac);
            htStorke.Add(3, xPoreskaPrijava);
            htStorke.Add(4, xKumulativno);
        }
        #endregion private void hTableProcedureFill()

        #region PripremiTabeluPoreskaPrijava()
        /// <summary>
        /// Adds an empty tax return table to wDataSet1 at construction; the following Clear removes
        /// rows only, so the schema stays.
        /// </summary>
        private void PripremiTabeluPoreskaPrijava()
        {
            // All twelve columns are decimal.
            xTable.Columns.Add("001_PDOSLPDVMozeSSeOdbiti",typeof(decimal));
            xTable.Columns.Add("002_PDOSLPDVNemozeSSeOdbiti",typeof(decimal));
            xTable.Columns.Add("003_PDOpstaStopaOsnovica",typeof(decimal));
            xTable.Columns.Add("103_PDOpstaStopaPDV",typeof(decimal));
            xTable.Columns.Add("004_PDPosebnaStopaOsnovica",typeof(decimal));
            xTable.Columns.Add("104_PDPosebnaStopaPDV",typeof(decimal));
            xTable.Columns.Add("006_PdvPlacenUvozOsnovica",typeof(decimal));
            xTable.Columns.Add("106_PdvPlacenUvozPDV",typeof(decimal));
            xTable.Columns.Add("007_PdvPlacenPoljoOsnovica",typeof(decimal));
            xTable.Columns.Add("107_PdvPlacenPoljoPDV",typeof(decimal));
            xTable.Columns.Add("008_PdvPlacenOstaliOsnovica",typeof(decimal));
            xTable.Columns.Add("108_PdvPlacenOstaliPDV",typeof(decimal));

            // A DataTable can belong to only one DataSet, so once added here xTable cannot be
            // added to another.
            wDataSet1.Tables.Add(xTable);

            wDataSet1.Clear();
        }
        #endregion PripremiTabeluPoreskaPrijava()

        #region DodajTabeluUDataset()

        /// <summary>
        /// Builds a schema for the cumulative table from Int32, String and Decimal columns looked
        /// up by type name. GetType's second argument makes it return null instead of throwing, and
        /// its third makes the lookup ignore case.
        /// </summary>
        private void DodajTabeluUDataset()
        {
            // The check looks up the literal text "xKumulativno" while the table is named after
            // the procedure, so the check does not match a table added by this method.
            if (wDataSet1.Tables.Contains("xKumulativno"))
                return;

            TKumulativno = new System.Data.DataTable("sp_RptKnjigaIFKumulativno");
            TKumulativno.Columns.Add("Fk_Zemlja", System.Type.GetType("System.Int32", false, true));
            TKumulativno.Columns.Add("Sifra_Zemlja", System.Type.GetType("System.Int32", false, true));
            TKumulativno.Columns.Add("Naziv_Zemlja", System.Type.GetType("System.String", false, true));
            TKumulativno.Columns.Add("Fk_OrgJed", System.Type.GetType("System.Int32", false, true));
            TKumulativno.Columns.Add("Sifra_OrgJed", System.Type.GetType("System.Int32", false, true));
            TKumulativno.Columns.Add("Naziv_OrgJed", System.Type.GetType("System.String", false, true));
            TKumulativno.Columns.Add("fk_st_175", System.Type.GetType("System.Int32", false, true));
            TKumulativno.Columns.Add("Naziv_Fk_St_175", System.Type.GetType("System.String", false, true));
            TKumulativno.Columns.Add("fk_st_16", System.Type.GetType("System.Int32", false, true));
            TKumulativno.Columns.Add("Naziv_Fk_St_16", System.Type.GetType("System.String", false, true));
            TKumulativno.Columns.Add("UkupnaNaknadaSaPDV", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("OslPrometSaPravomNaDobitak", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("OslPrometBezPravaNaDobitak", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("PrometUInostranstvomPostojiPravo", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("PrometUInostranstvomNePostojiPravo", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("OpstaStopaOsnovica", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("OpstaStopaIznosPDV", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("PosebnaStopaOsnovica", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("PosebnaStopaIznosPDV", System.Type.GetType("System.Decimal", false, true));

            TKumulativno.Columns.Add("UkupanPrometDobaraSaIBezPrava", System.Type.GetType("System.Decimal", false, true));
            TKumulativno.Columns.Add("PrometDobaraSaPravom", System.Type.GetType("System.Decimal", false, true));


            wDataSet1.Tables.Add(TKumulativno);
        }

        #endregion DodajTabeluUDataset()

        #region private void hTableSS16Fill()
        /// <summary>
        /// The keys 0 to 3 are cbNacinEvidencije indexes. Hashtable.Add throws on a repeated key,
        /// so this runs once, from Format.
        /// </summary>
        private void hTableSS16Fill()
        {
            htSS16.Add(0, 0);
            htSS16.Add(1, 302);
            htSS16.Add(2, 303);
            htSS16.Add(3, 304);
        }
        #endregion private void hTableSS16Fill()

        #region private void PuniKomboEvidencija()
        /// <summary>
        /// Both evidence combos get the same four captions in the order of the htSS16 and ht_ss_16
        /// keys, and both start at index 0, which maps to 0.
        /// </summary>
        void PuniKomboEvidencija()
        {
            cbNacinEvidencije.Items.Clear();
            cbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("2797"));
            cbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("2773"));
            cbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("8374"));
            cbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("8375"));
            cbNacinEvidencije.SelectedIndex = 0;

            wcbNacinEvidencije.Items.Clear();
            wcbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("2797"));
            wcbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("2773"));
            wcbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("8374"));
            wcbNacinEvidencije.Items.Add(BazneFunkcije.bfMojCaption("8375"));
            wcbNacinEvidencije.SelectedIndex = 0;

        }
        #endregion private void PuniKomboEvidencija()

        #region Format()
        /// <summary>
        /// The mapping tables are filled before the combos get their items and selection, so the
        /// lookups exist once an index is chosen.
        /// </summary>
        private void Format()
        {
            ht_ss_16Fill();
            hTableSS16Fill();

            PuniKomboEvidencija();

            // Three grouping items; the chosen index goes to @model and picks among the three
            // cumulative reports.
            cbKumGr.Items.Add(BazneFunkcije.bfMojCaption("8363"));
            cbKumGr.Items.Add(BazneFunkcije.bfMojCaption("8364"));
            cbKumGr.Items.Add(BazneFunkcije.bfMojCaption("8365"));
            cbKumGr.SelectedIndex = 0;

            // Captions loaded at run time replace the designer texts.
            checkBox1.Text = BazneFunkcije.bfMojCaption("2456");
            groupBox5.Text = BazneFunkcije.bfMojCaption("8366");
            checkBox2.Text = BazneFunkcije.bfMojCaption("8367");
            groupBox6.Text = BazneFunkcije.bfMojCaption("7284");
            groupBox3.Text = BazneFunkcije.bfMojCaption("340");

            gbNacinEvidencije.Text = BazneFunkcije.bfMojCaption("8368");
            // The window title is replaced by caption 8380.
            this.Text = BazneFunkcije.bfMojCaption("8380");
        }
        #endregion private void Format()

        #region private bool jeValidanKonsult(consult)
        /// <summary>
        /// A visible filter with "all" unchecked needs a resolved name in the second edit box;
        /// otherwise the user is told and focus goes to the code box.
        /// </summary>
        private bool jeValidanKonsult(RControls.UI.Controls.WConsult.WConsult konsult)
        {
            bool daLiJeValidno=true;
            // Hidden filters and filters set to all always pass; only a visible filter with a
            // specific choice but no resolved name fails.
            if (konsult.Visible && !konsult.wCheckBox1.Checked && konsult.wEditBox2.Text == "")
            {
                // The message text is message 3590 followed by the filter's label, under the title
                // from message 125.
                EpMessageBox.Show(BazneFunkcije.dajTextPoruke("125"), BazneFunkcije.dajTextPoruke("3590") + " :  " + konsult.wLabel1.Text, true, EpMessageBoxType.OneButton, EpMessageBoxIcon.Error);
                Cursor = Cursors.Default;
                molimSacekajte1.Visible = false;
                daLiJeValidno=false;
                // Focus goes to the code box so a valid code can be entered.
                this.ActiveControl = konsult.wEditBox1;
            }
            return daLiJeValidno;
        }
        #endregion private bool jeValidanKonsult(consult)

        #region private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        /// <summary>
        /// Turning on all document types locks the document type filter at "all"; turning it off
        /// also resets it to "all", then allows a choice.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox1.Checked)
            {
                // All types: the static item picker stays visible but disabled, and ZaReport sends
                // 0 for @Fk_St_175.
                wStaticItems1.Enabled = false;
                wStaticItems1.Visible = true;

                if (konsVrstaDok.Visible)
                {

                    if (!konsVrstaDok.wCheckBox1.Checked)
                    {
                        konsVrstaDok.wCheckBox1.Checked = true;
                    }

                    // The document type filter is locked while all types are selected.
                    konsVrstaDok.Enabled = false;
                }
            }
            else
            {
                // A single type: the picker is enabled and its StaticItemID is sent.
                wStaticItems1.Enabled = true;
                wStaticItems1.Visible = true;
                if (konsVrstaDok.Visible)
                {
                    if (!konsVrstaDok.wCheckBox1.Checked)
                    {
                        konsVrstaDok.wCheckBox1.Checked = true;
                    }

                    konsVrstaDok.Enabled = true;
                }
            }
        }
        #endregion private void checkBox1_CheckedChanged(object sender, System.EventArgs e)

        #region private void checkBoxPodredjene_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// The subordinate units option is offered only when one organisational unit is chosen and
        /// is turned on each time it appears.
        /// </summary>
        private void checkBoxPodredjene_CheckedChanged(object sender, System.EventArgs e)
        {
            // Both values follow the inverse of the org unit's "all" box: choosing a unit shows
            // and checks checkBox2, while selecting all units hides and clears it.
            checkBox2.Checked = !konsOrgJed.wCheckBox1.Checked;
            checkBox2.Visible = !konsOrgJed.wCheckBox1.Checked;

        }

        #endregion private void checkBoxPodredjene_CheckedChanged(object sender, System.EventArgs e)

        #region comboSort()
        private void comboSort()
        {
            // The item order must match the sort keys: 0 booking date, 1 invoice number, 2 issue
            // date.
            cbSort.Items.Add(BazneFunkcije.bfMojCaption("1924"));
            cbSort.Items.Add(BazneFunkcije.bfMojCaption("374"));
            cbSort.Items.Add(BazneFunkcije.bfMojCaption("375"));
            // Raises cbSort_SelectedIndexChanged, which does nothing yet because the viewer is
            // still empty.
            cbSort.SelectedIndex = 0;

            // cbSmer is created in code, not in InitializeComponent; image 0 is ascending and
            // image 1 descending, matching the checks on index 0.
            cbSmer.ImageList = imageList1;
            // DropDownList limits the choice to the two image items.
            cbSmer.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSmer.Items.Add(new RControls.UI.Controls.WComboImageItem(string.Empty, 0));
            cbSmer.Items.Add(new RControls.UI.Controls.WComboImageItem(string.Empty, 1));
            cbSmer.Location = new System.Drawing.Point(188, 18);
            cbSmer.Name = "cbSmer";
            cbSmer.Size = new System.Drawing.Size(40, 20);
            cbSmer.TabIndex = 1;
            // Wired before the index is set, so the initial selection also goes through the
            // handler, which does nothing while the viewer is empty.
            cbSmer.SelectedIndexChanged += new System.EventHandler(this.cbSmer_SelectedIndexChanged);
            // Placed in groupBox6 beside cbSort, so it is shown and hidden together with it.
            this.groupBox6.Controls.AddRange(new System.Windows.Forms.Control[] { cbSmer });
            cbSmer.SelectedIndex = 0;
        }
        #endregion comboSort()

        #region Presortiraj()

        /// <summary>
        /// Rebinds the shown book report with a sorted copy of the rows; other models are left as
        /// they are.
        /// </summary>
        private void Presortiraj()
        {

            // Only the book models are re-sorted; the other models keep the procedure's row order.
            if (ModelStampe == 0 || ModelStampe == 2 )
            {
                string xsort = "DatumKnjizenja_2 ";

                if (cbSort.SelectedIndex == 1)
                {
                    xsort = "BrojRacuna_3 ";
                }
                else if (cbSort.SelectedIndex == 2)
                {
                    xsort = "DatumIzdavanjaRacuna_4 ";
                }

                // The same key and direction rules as the book export in ZaReport.
                string sortiraj = xsort + ((cbSmer.SelectedIndex == 0) ? "asc" : "desc");

                CrystalDecisions.CrystalReports.Engine.ReportDocument crPtrRpt = null;
                DataSet ds = new DataSet();

                DataTable dtPrethodna = null;
                DataTable dtZaglavlje = null;
                // Copied before the viewer's report is read; the carry-over rows themselves are
                // not sorted.
                DataTable dtDonos = wDataSet1.Tables["sp_RptKnjigaIFobrazacDonos"].Copy();


                DataView dv = null;
                try
                {
                    // A report source that is not a ReportDocument throws on the cast; crPtrRpt is
                    // then null and the viewer ends up empty below.
                    crPtrRpt = (CrystalDecisions.CrystalReports.Engine.ReportDocument)this.crystalReportViewer1.ReportSource;
                }
                catch
                {
                    PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("3640"));  // Pogresan tip stampe
                    crPtrRpt = null;
                }
                if (crPtrRpt != null)
                {
                    DataSet ds1 = null;
                    // Detaching the data source first lets the report take a dataset with a
                    // different table set.
                    crPtrRpt.SetDataSource(ds1);
                    crPtrRpt.Refresh();
                    // Copies are required because a DataTable can belong to only one DataSet, and
                    // these tables stay in wDataSet1.
                    dtPrethodna = wDataSet1.Tables["Lexeme_Report"].Copy();
                    // Sorting wDataSet1's own DefaultView also leaves that sort order on the
                    // source table's default view.
                    dv = wDataSet1.Tables[xObrazac].DefaultView;
                    dv.Sort = sortiraj;
                    if (sortiraj.Length != 0)
                        dtZaglavlje = epDataObjects.CreateTableFromDataView(dv);
                    else dtZaglavlje = wDataSet1.Tables[xObrazac].Copy();

                    // AcceptChanges marks the new rows as unchanged before they reach the report.
                    dtZaglavlje.AcceptChanges();
                    // The new dataset must hold the book, lexeme and carry-over tables under the
                    // names the report expects.
                    ds.Tables.AddRange(new[] { dtZaglavlje, dtPrethodna ,dtDonos});
                    // The text is a single-quoted string literal for the report, in the form
                    // '<7284> : <cbSort text> - <230 or 229 in lower case>'.
                    try
                    {
                        // SORT is set only when the report defines that formula; a missing formula
                        // is ignored.
                        crPtrRpt.DataDefinition.FormulaFields["SORT"].Text = "'" +
                             BazneFunkcije.bfRptCaption("7284", wPrintSelection1.LanguageID) + " : " +
                             cbSort.Text + " - " +
                             ((cbSmer.SelectedIndex == 0) ? BazneFunkcije.bfRptCaption("230", wPrintSelection1.LanguageID).ToLower() : BazneFunkcije.bfRptCaption("229", wPrintSelection1.LanguageID).ToLower()) +
                             "'";

                    }
                    catch { }

                    
                    // The report now takes the sorted dataset, and Refresh makes it read the data
                    // again.
                    crPtrRpt.SetDataSource(ds);

                    crPtrRpt.Refresh();
                }

                // Setting the source to null and then back makes the viewer bind the rebound
                // report again.
                crystalReportViewer1.ReportSource = null;
                crystalReportViewer1.ReportSource = crPtrRpt;
                crystalReportViewer1.Refresh();
            }
        }

        #endregion Presortiraj()

        #region private void cbSmer_SelectedIndexChanged(object sender, System.EventArgs e)
        /// <summary>
        /// Re-sorts only once a report is shown; before that the choice is used at the next run.
        /// </summary>
        private void cbSmer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (crystalReportViewer1.ReportSource != null)
                Presortiraj();
        }
        #endregion private void cbSmer_SelectedIndexChanged(object sender, System.EventArgs e)

        #region private void cbSort_SelectedIndexChanged(object sender, System.EventArgs e)
        private void cbSort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Works like the direction combo: with a report shown, the change applies at once
            // through Presortiraj, which ignores models other than 0 and 2.
            if (crystalReportViewer1.ReportSource != null)
                Presortiraj();
        }
        #endregion private void cbSort_SelectedIndexChanged(object sender, System.EventArgs e)

        #region private void ht_ss_16Fill()
        void ht_ss_16Fill()
        {
            ht_ss_16.Add(0, 0);
            ht_ss_16.Add(1, 302);
            ht_ss_16.Add(2, 303);
            ht_ss_16.Add(3, 304);
        }
        #endregion private void ht_ss_16Fill()

        #region private void wStaticItems1_WSelectionChangeCommitted(object sender, RControls.UI.Controls.WStaticItems.WStaticItems.WStaticItemsEventArgs e)
        private void wStaticItems1_WSelectionChangeCommitted(object sender, RControls.UI.Controls.WStaticItems.WStaticItems.WStaticItemsEventArgs e)
        {
        }
        #endregion private void wStaticItems1_WSelectionChangeCommitted(object sender, RControls.UI.Controls.WStaticItems.WStaticItems.WStaticItemsEventArgs e)

        #region void konsVrstaDok_Enter( object sender, EventArgs e)
        /// <summary>
        /// These global parameters are read by the document type lookup when it opens.
        /// </summary>
        void konsVrstaDok_Enter( object sender, EventArgs e)
        {
            Setuj.pParametar1 = "215";
            Setuj.pParametar5 = "IkiSadiki";
        }
        #endregion void konsVrstaDok_Enter( object sender, EventArgs e)

        #region private void wPrintButtonsVertical1_WPrintButtonsVerticalPreviewClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventArgs e)
        private void wPrintButtonsVertical1_WPrintButtonsVerticalPreviewClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventArgs e)
        {
            // The dates are checked before any query, and the preview does not use ZaReport's
            // result code.
            if(!ProveriDatum())return;
            ZaReport(0);
        }
        #endregion private void wPrintButtonsVertical1_WPrintButtonsVerticalPreviewClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventArgs e)

#region private void wPrintButtonsVertical1_WPrintButtonsVerticalPrintClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPrintEventArgs e)
        private void wPrintButtonsVertical1_WPrintButtonsVerticalPrintClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPrintEventArgs e)
        {

            int i = 0;
            // Prints the report already shown; a new one is built only when the viewer is empty,
            // and then only if it built without error.
            if (crystalReportViewer1.ReportSource == null)
            {
                if (!ProveriDatum())return;
                i = ZaReport(0);
            }

            if (i == 0)
            {
                // Only the book model 0 prints landscape; model 2 shares the book report but
                // prints portrait.
                wPrintButtonsVertical1.PrinterSettings.DefaultPageSettings.Landscape = ModelStampe == 0 ? true : false;
                // The dialog works on the button control's own PrinterSettings, so the printer,
                // copies and page range chosen in it are read back below.
                wPrintButtonsVertical1.printDialog1.PrinterSettings = wPrintButtonsVertical1.PrinterSettings;
                DialogResult rezultat = wPrintButtonsVertical1.printDialog1.ShowDialog(this);

                if (rezultat == DialogResult.OK)
                {
                    // The printed instance is chosen by ModelStampe and, for model 4, by cbKumGr,
                    // the same keys ZaReport used to bind it.
                    if (ModelStampe == 0 || ModelStampe == 2)
                    {
                        rKnjigaIF1.PrintOptions.PrinterName = wPrintButtonsVertical1.PrinterSettings.PrinterName;
                        // The arguments are the number of copies, no collation, and the first and
                        // last page from the dialog settings.
                        rKnjigaIF1.PrintToPrinter(wPrintButtonsVertical1.PrinterSettings.Copies, false, wPrintButtonsVertical1.PrinterSettings.FromPage, wPrintButtonsVertical1.PrinterSettings.ToPage);
                    }
                    else if (ModelStampe== 3)
                    {
                        rPoreskaPrijava1.PrintOptions.PrinterName = wPrintButtonsVertical1.PrinterSettings.PrinterName;
                        rPoreskaPrijava1.PrintToPrinter(wPrintButtonsVertical1.PrinterSettings.Copies, false, wPrintButtonsVertical1.PrinterSettings.FromPage, wPrintButtonsVertical1.PrinterSettings.ToPage);

                    }
                    else if(ModelStampe == 4 )
                    {
                        if (cbKumGr.SelectedIndex == 0)
                        {
                            rKnjigaIFKumulativno1.PrintOptions.PrinterName = wPrintButtonsVertical1.PrinterSettings.PrinterName;
                            rKnjigaIFKumulativno1.PrintToPrinter(wPrintButtonsVertical1.PrinterSettings.Copies, false, wPrintButtonsVertical1.PrinterSettings.FromPage, wPrintButtonsVertical1.PrinterSettings.ToPage);
                        }

                        if (cbKumGr.SelectedIndex == 1)
                        {
                            rKnjigaIFKumulativno1M1.PrintOptions.PrinterName = wPrintButtonsVertical1.PrinterSettings.PrinterName;
                            rKnjigaIFKumulativno1M1.PrintToPrinter(wPrintButtonsVertical1.PrinterSettings.Copies, false, wPrintButtonsVertical1.PrinterSettings.FromPage, wPrintButtonsVertical1.PrinterSettings.ToPage);
                        }

                        if (cbKumGr.SelectedIndex == 2)
                        {
                            rKnjigaIFKumulativno1M2.PrintOptions.PrinterName = wPrintButtonsVertical1.PrinterSettings.PrinterName;
                            rKnjigaIFKumulativno1M2.PrintToPrinter(wPrintButtonsVertical1.PrinterSettings.Copies, false, wPrintButtonsVertical1.PrinterSettings.FromPage, wPrintButtonsVertical1.PrinterSettings.ToPage);
                        }

                    }
                    else
                    {
                        // Model 1 prints the recapitulation.
                        rRekapitulacijaKIF1.PrintOptions.PrinterName = wPrintButtonsVertical1.PrinterSettings.PrinterName;
                        rRekapitulacijaKIF1.PrintToPrinter(wPrintButtonsVertical1.PrinterSettings.Copies, false, wPrintButtonsVertical1.PrinterSettings.FromPage, wPrintButtonsVertical1.PrinterSettings.ToPage);
                    }
                }
            }
        }
#endregion private void wPrintButtonsVertical1_WPrintButtonsVerticalPrintClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPrintEventArgs e)

        #region private void wPrintButtonsVertical1_WPrintButtonsVerticalRawExcelClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalRawExcelEventArgs e)
        private void wPrintButtonsVertical1_WPrintButtonsVerticalRawExcelClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalRawExcelEventArgs e)
        {
            if(!ProveriDatum())return;
            // sta 1 produces a plain Excel table; on the non-Macedonian books this button is
            // hidden for models 1 and 3.
            ZaReport(1);
        }
        #endregion private void wPrintButtonsVertical1_WPrintButtonsVerticalRawExcelClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalRawExcelEventArgs e)

        #region private void wPrintButtonsVertical1_WPrintButtonsVerticalTemplateExcelClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalTemplateExcelEventArgs e)
        private void wPrintButtonsVertical1_WPrintButtonsVerticalTemplateExcelClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalTemplateExcelEventArgs e)
        {
            if (!ProveriDatum()) return;
            // sta 2 fills the Macedonian template; srediDugmice hides this button for the other
            // books.
            ZaReport(2);
        }
        #endregion private void wPrintButtonsVertical1_WPrintButtonsVerticalTemplateExcelClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalTemplateExcelEventArgs e)
#endregion Metode

#endregion Kod
    }
}
