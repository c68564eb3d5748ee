/*
 * Loads rows from an Excel file into a grid, copies them in bulk to a SQL Server table, and runs
 * check and write procedures that derived forms choose through the Ep... events.
 * IMPORT_EpH_StopImport reshapes the table that was read. Then molimSacekajte1 converts one Excel
 * row per local-work call, and its completion handler adds RowStatus, ErrorMessage and Oznaci.
 * Check and write first bulk-copy the grid's visible rows under a new GUID, then pass a procedure
 * to the background worker. ID_Operacija (0 import, 1 check, 2 write, -1 idle) picks each
 * handler's branch, and the status columns that exist show which stages are done.
 */
using BibliotekaKlasa;
using EpControls.Util;
using Europos.Controls;
using Europos.Forme;
using Europos.Systems.Configurations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Derived forms attach to the events below to supply template columns, filter checks,
    /// procedure names, parameters and bulk-copy targets. This class keeps the grid, the three
    /// status tabs, the status bar and the wait control that runs every long step.
    /// </summary>
    [Designer(typeof(EpH_ImportLargeExcelBulkCopyBaseDesigner))]
    public class EpH_ImportLargeExcelBulkCopyBase : BazneKlase.BaznaForma
    {
        public EpH_ImportLargeExcelBulkCopyBase()
        {
            // Double buffering, with all painting done in the paint message, reduces flicker from
            // the custom header and cell painting in DGV_IMP_CellPainting. These styles are set
            // before InitializeComponent creates the child controls.
            this.SetStyle(ControlStyles.UserPaint |
                      ControlStyles.ResizeRedraw |
                      ControlStyles.SupportsTransparentBackColor |
                      ControlStyles.AllPaintingInWmPaint |
                      ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }

        #region Eventovi

        /// <summary>
        /// Each event keeps its handlers in a private delegate field with explicit add and remove
        /// accessors, and a protected virtual On... method raises it, so a derived form can
        /// subscribe or override the raiser. This one is raised once, from OnSetFormObjects, and
        /// the title, active control and filter state the handler writes into the arguments are
        /// applied right after.
        /// </summary>
        private EpH_ImportExcelSetFormObjectsEventHandler EpSetFormObjectsEvent;
        /// <summary>
        /// Event se proziva prilikom starovanja forme i podesava odredjene kontrole na izabrane vrednosti
        /// </summary>
        public event EpH_ImportExcelSetFormObjectsEventHandler EpSetFormObjects
        {
            add { EpSetFormObjectsEvent += value; }
            remove { EpSetFormObjectsEvent -= value; }
        }
        [Description("Event se proziva prilikom starovanja forme i podesava odredjene kontrole na izabrane vrednosti")]
        [Category("EuroPos")]
        protected virtual void OnEpSetFormObjects(object sender, EpH_ImportExcelSetFormObjectsEventArgs e)
        {
            // The null test skips raising when nothing is subscribed, because invoking a null
            // delegate throws NullReferenceException. Every raiser below uses the same guard.
            if (this.EpSetFormObjectsEvent != null)
            {
                this.EpSetFormObjectsEvent(sender, e);
            }
        }
        /// <summary>
        /// Raised from butImportExcel_Click after the import method name has been set to its
        /// default. A non-blank method name or file path returned in the arguments replaces the
        /// default; blank values leave it.
        /// </summary>
        private EpH_ImportExcelDefaultMethodChangeEventHandler EpImportExcelClickEvent;
        /// <summary>
        /// Event se proziva prilikom click-a dugmeta Import iz excel-a. Omogucava da se u CHILD formi promeni default import metod.
        /// </summary>
        public event EpH_ImportExcelDefaultMethodChangeEventHandler EpImportExcelClick
        {
            add { EpImportExcelClickEvent += value; }
            remove { EpImportExcelClickEvent -= value; }
        }
        [Description("Event se proziva prilikom click-a dugmeta Import iz excel-a. Omogucava da se u CHILD formi promeni default import metod.")]
        [Category("EuroPos")]
        protected virtual void OnEpImportExcelClick(object sender, ImportExcelDefaultMethodChangeEventArgs e)
        {
            if (this.EpImportExcelClickEvent != null)
            {
                this.EpImportExcelClickEvent(sender, e);
            }
        }
        /// <summary>
        /// Raised by ProveriFilter before a check or a write. The handler's EpFilterIspravan
        /// decides whether the action goes on, and with no handler the initial true stands.
        /// </summary>
        private EpH_ImportExcelProveriFilterEventHandler EpImportExcelProveriFilterEvent;
        /// <summary>
        /// Event se proziva prilikom kontrole podataka ili upisa u bazu. U Child formi se proverava ispravnost podataka u filteru forme.
        /// </summary>
        public event EpH_ImportExcelProveriFilterEventHandler EpImportExcelProveriFilter
        {
            add { EpImportExcelProveriFilterEvent += value; }
            remove { EpImportExcelProveriFilterEvent -= value; }
        }
        [Description("Event se proziva prilikom kontrole podataka ili upisa u bazu. U Child formi se proverava ispravnost podataka u filteru forme.")]
        [Category("EuroPos")]
        protected virtual void OnEpImportExcelProveriFilter(object sender, EpH_ImportExcelProveriFilterEventArgs e)
        {
            if (this.EpImportExcelProveriFilterEvent != null)
            {
                this.EpImportExcelProveriFilterEvent(sender, e);
            }
        }
        /// <summary>
        /// Raised by KontrolaIspravnostiPodataka. The check starts only if the handler fills a
        /// non-blank procedure name and a non-empty parameter array and leaves Cancel false.
        /// </summary>
        private EpH_ImportExcelKontrolaIspravnostiEventHandler EpImportExcelKontrolaIspravnostiEvent;
        /// <summary>
        /// Event se proziva u child formi i pomocu njega se podesavaju procedura za kontrolu, njeni parmetri .......
        /// </summary>
        public event EpH_ImportExcelKontrolaIspravnostiEventHandler EpImportExcelKontrolaIspravnosti
        {
            add { EpImportExcelKontrolaIspravnostiEvent += value; }
            remove { EpImportExcelKontrolaIspravnostiEvent -= value; }
        }
        [Description("Event se proziva u child formi i pomocu njega se podesavaju procedura za kontrolu, njeni parmetri .......")]
        [Category("EuroPos")]
        protected virtual void OnEpImportExcelKontrolaIspravnosti(object sender, EpH_ImportExcelKontrolaIspravnostiEventArgs e)
        {
            if (this.EpImportExcelKontrolaIspravnostiEvent != null)
            {
                this.EpImportExcelKontrolaIspravnostiEvent(sender, e);
            }
        }
        /// <summary>
        /// Raised from IMPORT_EpH_StopImport with an empty column list. The handler must add one
        /// definition per template column, with ordinal, name and data type; an empty list cancels
        /// the import.
        /// </summary>
        private EpH_ImportExcelFormatImportTableEventHandler EpImportExcelFormatImportTableEvent;
        /// <summary>
        /// Event e proziva u CHILD formi i na osnovu Lista kolona procitanih iz template, formatira datasource (tabelu) sa odredjenim vrednostima (DatatType, ColumnName, IDLex .....)
        /// </summary>
        public event EpH_ImportExcelFormatImportTableEventHandler EpImportExcelFormatImportTable
        {
            add { EpImportExcelFormatImportTableEvent += value; }
            remove { EpImportExcelFormatImportTableEvent -= value; }
        }
        [Description("Event e proziva u CHILD formi i na osnovu Lista kolona procitanih iz template, formatira datasource (tabelu) sa odredjenim vrednostima (DatatType, ColumnName, IDLex .....)")]
        [Category("EuroPos")]
        protected virtual void OnEpImportExcelFormatImportTable(object sender, EpH_ImportExcelFormatImportTableEventArgs e)
        {
            if (this.EpImportExcelFormatImportTableEvent != null)
            {
                this.EpImportExcelFormatImportTableEvent(sender, e);
            }
        }
        /// <summary>
        /// Raised for three grid types: the hidden template grid, the import grid before and after
        /// a check, and the grid after a write. The handler adds columns to the passed collection
        /// and may name a column for the locate box.
        /// </summary>
        private EpH_ImportExcelFormatDgvEventHandler EpImportExcelFormatDgvEvent;
        /// <summary>
        /// Event se proziva u CHILD formi i u zavisnosti od tipa DGV-a se vrsi podesavanje dodatnih kolona prosledjenog DGV-a
        /// </summary>
        public event EpH_ImportExcelFormatDgvEventHandler EpImportExcelFormatDgv
        {
            add { EpImportExcelFormatDgvEvent += value; }
            remove { EpImportExcelFormatDgvEvent -= value; }
        }
        [Description("Event se proziva u CHILD formi i u zavisnosti od tipa DGV-a se vrsi podesavanje dodatnih kolona prosledjenog DGV-a")]
        [Category("EuroPos")]
        protected virtual void OnEpImportExcelFormatDgv(object sender, EpH_ImportExcelFormatDgvEventArgs e)
        {
            if (this.EpImportExcelFormatDgvEvent != null)
            {
                this.EpImportExcelFormatDgvEvent(sender, e);
            }
        }
        /// <summary>
        /// Raised by MasovniUpis_u_Bazu. The handler must return a positive purpose value, a
        /// database name, a procedure and a non-empty parameter array, or the write is skipped
        /// without any message.
        /// </summary>
        private EpH_ImportExcelUpis_u_BazuEventHandler EpImportExcelUpis_u_BazuEvent;
        /// <summary>
        /// Event se proziva u child formi prilikom upisa u bazu i pomocu njega se podesavaju procedura za upis, njeni parmetri .......
        /// </summary>
        public event EpH_ImportExcelUpis_u_BazuEventHandler EpImportExcelUpis_u_Bazu
        {
            add { EpImportExcelUpis_u_BazuEvent += value; }
            remove { EpImportExcelUpis_u_BazuEvent -= value; }
        }
        [Description("Event se proziva u child formi prilikom upisa u bazu i pomocu njega se podesavaju procedura za upis, njeni parmetri .......")]
        [Category("EuroPos")]
        protected virtual void OnEpImportExcelUpis_u_Bazu(object sender, EpH_ImportExcelUpis_u_BazuEventArgs e)
        {
            if (this.EpImportExcelUpis_u_BazuEvent != null)
            {
                this.EpImportExcelUpis_u_BazuEvent(sender, e);
            }
        }
        /// <summary>
        /// Raised from EXPORT_EpH_StartExport only for an Excel export, not for templates. The
        /// handler appends extra title rows to a list that already holds the action and tab name.
        /// </summary>
        private EpH_ImportExcelDodatniRedoviZaglavljaExportEventHandler EpH_ImportExcelDodatniRedoviZaglavljaExportEvent;
        /// <summary>
        /// Event se proziva z CHILD forme da bi se exportu prosledili dodatni redovi zaglavlja npr. odredjeni podaci i filtera itd
        /// </summary>
        public event EpH_ImportExcelDodatniRedoviZaglavljaExportEventHandler EpH_ImportExcelDodatniRedoviZaglavljaExport
        {
            add { EpH_ImportExcelDodatniRedoviZaglavljaExportEvent += value; }
            remove { EpH_ImportExcelDodatniRedoviZaglavljaExportEvent -= value; }
        }
        [Description("Event se proziva z CHILD forme da bi se exportu prosledili dodatni redovi zaglavlja npr. odredjeni podaci i filtera itd")]
        [Category("EuroPos")]
        protected virtual void OnEpH_ImportExcelDodatniRedoviZaglavljaExport(object sender, EpH_ImportExcelDodatniRedoviZaglavljaExportEventArgs e)
        {
            if (this.EpH_ImportExcelDodatniRedoviZaglavljaExportEvent != null)
            {
                this.EpH_ImportExcelDodatniRedoviZaglavljaExportEvent(sender, e);
            }
        }
        /// <summary>
        /// Raised by the import, check, write and cancel buttons. Setting EpH_RadimDefaultProceduru
        /// to false skips the built-in action. The check button raises it only after its bulk copy
        /// has succeeded.
        /// </summary>
        private EpH_ImportExcelButtonsClickEventHandler EpImportExcelButtonsClickEvent;
        /// <summary>
        /// Event se proziva prilikom click-a na bilo koje dugme akcija i opredeljuje da li ce se raditi default event ili ne
        /// </summary>
        public event EpH_ImportExcelButtonsClickEventHandler EpImportExcelButtonsClick
        {
            add { EpImportExcelButtonsClickEvent += value; }
            remove { EpImportExcelButtonsClickEvent -= value; }
        }
        [Description("Event se proziva prilikom click-a na bilo koje dugme akcija i opredeljuje da li ce se raditi default event ili ne")]
        [Category("EuroPos")]
        protected virtual void OnEpImportExcelButtonsClick(object sender, EpH_ImportExcelButtonsClickEventArgs e)
        {
            if (this.EpImportExcelButtonsClickEvent != null)
            {
                this.EpImportExcelButtonsClickEvent(sender, e);
            }
        }
        /// <summary>
        /// Raised after a check finishes, with its result set. It is also raised after a write
        /// attempt, with DS_KONTROLA_UPIS as it stands then, which is an empty set when the write
        /// produced no rows.
        /// </summary>
        private EpH_ImportExcelAfterActionEventHandler EpImportExcelAfterActionEvent;
        /// <summary>
        /// Event se proziva posle izvrsenja konkretne akcije
        /// </summary>
        public event EpH_ImportExcelAfterActionEventHandler EpImportExcelAfterAction
        {
            add { EpImportExcelAfterActionEvent += value; }
            remove { EpImportExcelAfterActionEvent -= value; }
        }
        [Description("Event se proziva posle izvrsenja konkretne akcije")]
        [Category("EuroPos")]
        protected virtual void OnEpImportExcelAfterAction(object sender, EpH_ImportExcelAfterActionEventArgs e)
        {
            if (this.EpImportExcelAfterActionEvent != null)
            {
                this.EpImportExcelAfterActionEvent(sender, e);
            }
        }
        /// <summary>
        /// Raised by PripremiBulkCopyPodatke with the action (check or write). The handler supplies
        /// the database name, destination table, GUID column name and the columns to skip. Cancel,
        /// or a blank table or GUID column name, stops the action before any copy.
        /// </summary>
        private EpH_ImportExcelBulkCopyPreUpisUBazuEventHandler EpImportExcelBulkCopyPreUpisUBazuEvent;
        /// <summary>
        /// Event se proziva neposredno pre BGW akcije (Kontrola ili Upis). Koristi se za BulkCopy u privremenu tabelu.
        /// </summary>
        public event EpH_ImportExcelBulkCopyPreUpisUBazuEventHandler EpImportExcelBulkCopyPreUpisUBazu
        {
            add { EpImportExcelBulkCopyPreUpisUBazuEvent += value; }
            remove { EpImportExcelBulkCopyPreUpisUBazuEvent -= value; }
        }
        [Description("Event se proziva neposredno pre BGW akcije (Kontrola ili Upis). Koristi se za BulkCopy u privremenu tabelu.")]
        [Category("EuroPos")]
        protected virtual void OnEpImportExcelBulkCopyPreUpisUBazu(object sender, EpH_ImportExcelBulkCopyPreUpisUBazuEventArgs e)
        {
            if (this.EpImportExcelBulkCopyPreUpisUBazuEvent != null)
            {
                this.EpImportExcelBulkCopyPreUpisUBazuEvent(sender, e);
            }
        }
        /// <summary>
        /// Raised by both template generators with the default export method name. A blank name
        /// returned by the handler falls back to that default.
        /// </summary>
        private EpH_ImportExcelDefaultTemplateMethodChangeEventHandler EpDefaultTempalteMethodChangeEvent;
        /// <summary>
        /// Event se proziva prilikom pozivanja metoda generisi template ili generisi popunjen template. Omogucava da se u CHILD formi promeni default template metod
        /// </summary>
        public event EpH_ImportExcelDefaultTemplateMethodChangeEventHandler EpDefaultTempalteMethodChange
        {
            add { EpDefaultTempalteMethodChangeEvent += value; }
            remove { EpDefaultTempalteMethodChangeEvent -= value; }
        }
        [Description("Event se proziva prilikom pozivanja metoda generisi template ili generisi popunjen template. Omogucava da se u CHILD formi promeni default template metod")]
        [Category("EuroPos")]
        protected virtual void OnEpDefaultTempalteMethodChange(object sender, ImportExcelDefaultTemplateMethodChangeEventArgs e)
        {
            if (this.EpDefaultTempalteMethodChangeEvent != null)
            {
                this.EpDefaultTempalteMethodChangeEvent(sender, e);
            }
        }

        #endregion

        #region Private Property

        //OZNACENI
        private bool IZVRSENA_KONTROLA_ISPRAVNOSTI
        {
            get { return this.Get_IZVRSENA_KONTROLA_ISPRAVNOSTI(); }
        }
        //VRACA DA LI JE IZVRSENA KONTROLA
        private bool Get_IZVRSENA_KONTROLA_ISPRAVNOSTI()
        {
            // A check counts as done when writing without a check is allowed, or when
            // kIMP_RowStatus exists. Only Format_DGV_IMP_PosleKontrole creates that column, and
            // Format_DGV_IMP clears it for a null or non-empty table, so this flag follows the
            // grid layout rather than a stored boolean.
            bool _Vrednost = false;
            if (this.EpDozvoliUpisBezKontrole)
            {
                _Vrednost = true;
            }
            else
            {
                _Vrednost = this.kIMP_RowStatus != null;
            }
            return _Vrednost;
        }
        //OZNACENI
        private bool ZAVRSEN_UPIS_U_BAZU
        {
            // A write counts as finished once Format_DGV_IMP_PosleUpisaUBazu has created
            // kUPI_RowStatus. Format_DGV_IMP sets it back to null on a reset or on a new non-empty
            // import.
            get { return this.kUPI_RowStatus != null; }
        }

        #endregion

        #region EpProperty

        /// <summary>
        /// Message used for write results. Its "#" marker is removed when no handler text replaces
        /// it, and its "$" marker is replaced with a success or failure line after the write.
        /// </summary>
        private string PORUKA_MASOVNI_UPIS = "";

        /// <summary>
        /// Tooltip shown under the status column header. Its ST_Collection switches between the
        /// check legend list_K and the write legend list_U as the grid changes stage.
        /// </summary>
        private EpH_CustomToolTip CTT = new EpH_CustomToolTip();
        //Pravougaonik celije na kojoj je mouse
        private Rectangle rcCurrentCell = Rectangle.Empty;
        //NAZIV KOLONE KOJA CE BITI UKLJUCENA U TOOLTIP
        private string toolTipColumnName = "";
        //KOLEKCIJA ZA PREUZIMANJE PROIZVODA KOJI SU ISPRAVNI
        private EpControls.Base.Kolekcije.EpStStCollection list_K = new EpControls.Base.Kolekcije.EpStStCollection();
        //KOLEKCIJA ZA STATUS IMPORTA
        private EpControls.Base.Kolekcije.EpStStCollection list_U = new EpControls.Base.Kolekcije.EpStStCollection();
        //DATAGRIDVIEW TMP ZA GENERISANJE TEMPLATE
        private DataGridView DGV_TMP = new DataGridView();
        //LISTA BOJA STATUSA
        private List<Color> STATUS_COLORS = new List<Color>();
        //LISTA ARTIKALA ZA UPIS U BAZU
        private List<int> LISTA_ARTIKALA = new List<int>();
        //DA LI JE GENERISAN POPUNJENI TEMPLATE
        private bool POPUNJEN_TEMPLATE = false;
        //INDIKATOR DA LI JE POCELA OBRADA, KONTROLA I UPIS A KOJA NE SME BITI PREKINUTA ZATVARANJEM FORME JER JE MOGUCE INVALIDACIJA FORME I EXCEPTION
        private bool OBRADA_POCELA = false;
        //DEFAULT SIFRA
        private string DEF_FK_ST_870 = "";
        /// <summary>
        /// Configuration string read in OnLoad that selects the caption returned by RGR_Caption;
        /// DEF_FK_ST_870 above does the same for Artikal_Caption.
        /// </summary>
        private string DEF_FK_ST_947 = "";
        /// <summary>
        /// Replaced in OnLoad by a configuration value at run time, so this initializer holds only
        /// in design mode or before loading.
        /// </summary>
        public int DEF_FK_ST_22 = 104;
        //ZA BROJ KOLONA EXCELA
        private int TEMPLATE_COLUMNS_COUNT = 0;
        /// <summary>
        /// List handed to the format-import-table event in IMPORT_EpH_StopImport, which creates a
        /// new one for each import.
        /// </summary>
        private List<EpH_DataTableColumnProperties> COLUMNS_FROM_TEMPLATE = new List<EpH_DataTableColumnProperties>();
        //ZA EXPORT
        //TIP AKCIJE ZA EXPORT
        private EpH_TipExcelAkcije EXCEL_AKCIJA = EpH_TipExcelAkcije.Nema;

        //DA LI JE DOZVOLJEN UPIS A DA NIJE IZVRSENA KONTROLA
        private bool xEpDozvoliUpisBezKontrole = false;
        /// <summary>
        /// When true, IZVRSENA_KONTROLA_ISPRAVNOSTI is always true. The result tabs, the export
        /// menu items, the exports and the write button's check test then all pass without a check
        /// having run.
        /// </summary>
        [Description("Da li je dozvoljen upis bez kontrole")]
        [Category("EuroPos")]
        [DefaultValue(false)]
        public bool EpDozvoliUpisBezKontrole
        {
            get { return this.xEpDozvoliUpisBezKontrole; }
            set { this.xEpDozvoliUpisBezKontrole = value; }
        }
        //DA LI KOD IMPORTA TREBA DA SE DOPUNE KOLONE KOJE NEDOSTAJU U EXCEL FAJLU A IMAJU U TEMPLATE
        private bool xEpIzjednacavamKoloneExcel_Template = false;
        /// <summary>
        /// When true, template columns missing from the Excel table are added to it at the template
        /// ordinals. When false, each template ordinal must already exist in the table that was
        /// read, or the column lookup throws and the import reports an error.
        /// </summary>
        [Description("Da li kod importa treba dopuniti kolone koje nedostaju u excel fajlu a ima ih u template")]
        [DefaultValue(false)]
        [Category("EuroPos")]
        public bool EpIzjednacavamKoloneExcel_Template
        {
            get { return this.xEpIzjednacavamKoloneExcel_Template; }
            set { this.xEpIzjednacavamKoloneExcel_Template = value; }
        }
        //MEMBER ZA CUVANJE DATASET-A SVIH PROIZVODA KOJI SU POSLE IZVRSENE KONTROLE ISPRAVNOSTI
        public System.Data.DataSet DS_KONTROLA_UPIS
        {
            // Holds a copy of the latest check or write result. It is null while a check runs, and
            // an empty set after EpResetFormControls or when a button starts a new check or write.
            get { return this.dS_KONTROLA_UPIS; }
            set { this.dS_KONTROLA_UPIS = value; }
        }
        [Description("Dataset sa podacima posle kontrole i upisa u bazu")]
        [Browsable(false)]
        [Category("EuroPos")]
        private DataSet dS_KONTROLA_UPIS = new DataSet();

        /// <summary>
        /// Name of the file handed back by the import helper. It is set at the end of
        /// IMPORT_EpH_StopImport, also when the helper cancelled.
        /// </summary>
        private string importedFileName = "";
        [Description("Naziv importovanog fajla")]
        [Browsable(false)]
        [Category("EuroPos")]
        public string IMPORTED_FILE_NAME
        {
            get { return this.importedFileName; }
        }

        /// <summary>
        /// GUID stamped on the rows of the last successful bulk copy, exposed to derived forms
        /// through GUID_BULK. It is Guid.Empty after a reset or after a failed or cancelled copy.
        /// </summary>
        private Guid guid_bulk = Guid.Empty;
        protected Guid GUID_BULK
        {
            get { return this.guid_bulk; }
        }

        //PORUKE ZA PROGRES
        private string lexDodatakProgresPoruke = "";
        /// <summary>
        /// Progress template: "%" becomes the current position, "&amp;" the total and "$" the text
        /// in lexDodatakProgresPoruke.
        /// </summary>
        private string progressPoruka = "";

        //LOG GRESAKA IMPORTA
        private DataTable DT_IMPORT_LOG = new DataTable();

        public List<BibliotekaKlasa.EpH_GrupaKolonaGrida> GRUPE_KOLONA_GRIDA = new List<BibliotekaKlasa.EpH_GrupaKolonaGrida>();

        #endregion

        //DEFAULT POSTAVKE
        protected override void OnLoad(EventArgs e)
        {
            // Configuration reads, base.OnLoad and all grid setup are skipped in the designer, so
            // the Load event itself is not raised there. At run time the child's form settings are
            // applied through OnSetFormObjects before the template and import grids are built.
            if (!this.DesignMode)
            {
                this.DEF_FK_ST_870 = BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(870);             //KONFIGURACIJA FK_STAT_STAVKA 870 ARTIKALA ZA PRIKAZ lABELE
                this.DEF_FK_ST_947 = BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(947);             //KONFIGURACIJA FK_STAT_STAVKA 947 REGIONALNOG PREDLOSKA
                this.DEF_FK_ST_22 = BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(1642);

                base.OnLoad(e);
                this.OnSetFormObjects();
                this.Format_DGV_TMP();
                this.Format_DGV_IMP(null);

                // The column expand/collapse button is visible only when the header definition has
                // more than one row.
                this.butExpandCollapseColumns.Visible = this.EpH_HEADERS.EpH_DGV_HeaderRowsCount > 1;
            }
        }

        //ISPUNJEN PREDUSLOV ZA DIZANJE FORME akcije-opcionalno kontrole, database connection i sl
        // RADI SE ZA SVAKU CHILD FORMU
        public override bool IspunjenPreduslovZaStartovanje
        {
            get { return this.GetIspunjenPreduslovZaStartovanje(); }
        }
        /// <summary>
        /// This base version returns true. Derived forms override it to test their own start
        /// conditions, which callers read through IspunjenPreduslovZaStartovanje.
        /// </summary>
        protected virtual bool GetIspunjenPreduslovZaStartovanje()
        {
            bool _Value = false;

            try
            {
                _Value = true;
            }
            catch
            {
            }

            return _Value;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Cancel is set after base processing, so it replaces any value earlier FormClosing
            // handlers set. Closing is refused while SetFormControls(false) is in force and
            // allowed otherwise.
            base.OnFormClosing(e);

            e.Cancel = this.OBRADA_POCELA;
        }

        //VRACA LEKSEMU ZA SIFRU-REGIONALNI PREDLOZAK INTERFEJSA ZA DEFINISANE VREMENSKE ZONE AERODROMA
        public string RGR_Caption
        {
            get { return this.Get_RGR_Caption(); }
        }
        private string Get_RGR_Caption()
        {
            string _Naziv = "";

            try
            {
                // Any value other than "sifra_alfa", including a blank one, gets the same caption
                // as "sifra".
                switch (this.DEF_FK_ST_947)
                {
                    case "sifra":
                        _Naziv = BazneKlase.BazneFunkcije.bfMojCaption("25");
                        break;
                    case "sifra_alfa":
                        _Naziv = BazneKlase.BazneFunkcije.bfMojCaption("33");
                        break;
                    default:
                        _Naziv = BazneKlase.BazneFunkcije.bfMojCaption("25");
                        break;
                }
            }
            catch
            {
            }

            return _Naziv;
        }

        //VRACA LEKSEMU ZA SIFRU-ALFANUMERICKA ARTIKLA ZA PRIKAZ LABELE
        public string Artikal_Caption
        {
            get { return this.Get_Artikal_Caption(); }
        }
        private string Get_Artikal_Caption()
        {
            string _Naziv = "";

            // A blank setting returns the default caption. A non-blank value not listed below
            // falls through the switch and leaves the result empty.
            if (BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(this.DEF_FK_ST_870))
            {
                return BazneKlase.BazneFunkcije.bfMojCaption("25");
            }
            else
            {
                switch (this.DEF_FK_ST_870)
                {
                    case "sifra":
                        _Naziv = BazneKlase.BazneFunkcije.bfMojCaption("25");
                        break;
                    case "stara_sifra":
                        _Naziv = BazneKlase.BazneFunkcije.bfMojCaption("61");
                        break;
                    case "sifra_alfa":
                        _Naziv = BazneKlase.BazneFunkcije.bfMojCaption("33");
                        break;
                }
            }

            return _Naziv;
        }

        /// <summary>
        /// Rebuilds the hidden template grid from the child's column definitions and stores its
        /// column count. IMPORT_EpH_StopImport trims tables to that count: with 12 template
        /// columns, an Excel table of 15 columns loses its last 3.
        /// </summary>
        private void Format_DGV_TMP()
        {
            if (!this.DesignMode)
            {
                try
                {
                    this.TP_ISPRAVNI.Text = base.GetTextLekseme(16707);

                    this.DGV_TMP.Columns.Clear();
                    EpH_ImportExcelFormatDgvEventArgs EA = new EpH_ImportExcelFormatDgvEventArgs(true, this.DGV_TMP.Columns, EpH_Import_DGV_Type.DGV_Template, null);
                    this.OnEpImportExcelFormatDgv(this, EA);
                    this.TEMPLATE_COLUMNS_COUNT = this.DGV_TMP.Columns.Count;

                    this.butExpandCollapseColumns.Visible = this.EpH_HEADERS.EpH_DGV_HeaderRowsCount > 1;
                }
                catch
                {
                }
            }
        }
        //KOLONA ZA EDITOVANJE U IMPORTU
        private EpDGV_TextBoxColumn kIMP_RowStatus = null;
        private EpDGV_TextBoxColumn kIMP_ErrorMessage = null;
        private EpDGV_CheckBoxColumn kIMP_Oznaci = null;
        //KOLONE POSLE UPISA U BAZU
        private EpDGV_TextBoxColumn kUPI_RowStatus = null;
        private EpDGV_TextBoxColumn kUPI_ErrorMessage = null;
        /// <summary>
        /// Resets the import grid to its pre-check layout: a new empty result set, the Oznaci
        /// checkbox column first, then the child's import columns. A null or non-empty table clears
        /// the status column references, which undoes the check and write state; an empty non-null
        /// table leaves them as they were.
        /// </summary>
        private void Format_DGV_IMP(DataTable dt)
        {
            if (!this.DesignMode)
            {
                try
                {
                    this.DS_KONTROLA_UPIS = new DataSet();

                    this.TP_ISPRAVNI.Text = base.GetTextLekseme(16707);

                    this.DGV_IMP.Columns.Clear();
                    this.toolTipColumnName = "";

                    kIMP_Oznaci = new EpDGV_CheckBoxColumn("O", 30, "Oznaci");
                    kIMP_Oznaci.ToolTipText = base.GetTextLekseme(2513) + " " + base.GetTextLekseme(418).ToLower() + " " + base.GetTextLekseme(16702).ToLower();
                    this.DGV_IMP.Columns.Add(this.kIMP_Oznaci);

                    EpH_ImportExcelFormatDgvEventArgs EA = new EpH_ImportExcelFormatDgvEventArgs(true, this.DGV_IMP.Columns, EpH_Import_DGV_Type.DGV_Import, null);
                    this.OnEpImportExcelFormatDgv(this, EA);
                    if (dt == null)
                    {
                        this.kUPI_RowStatus = null;
                        this.kUPI_ErrorMessage = null;
                        //
                        this.kIMP_RowStatus = null;
                        this.kIMP_ErrorMessage = null;
                    }
                    else
                    {
                        if (dt.Rows.Count > 0)
                        {
                            this.kUPI_RowStatus = null;
                            this.kUPI_ErrorMessage = null;
                            //
                            this.kIMP_RowStatus = null;
                            this.kIMP_ErrorMessage = null;
                        }

                        // If the child named no locate column, the first displayed cell's column
                        // is used. That cell is null when the grid shows nothing, and the
                        // exception is swallowed, so LOCIRAJ keeps its previous column.
                        if (EA.EpLocateColumn == null)
                        {
                            try
                            {
                                //INIT POTAVKE LOCIRAJ KONTROLE
                                EA.EpLocateColumn = this.DGV_IMP.FirstDisplayedCell.OwningColumn;//KADA NEMA KOLONA A NIJE IZVRSENA OPERACIJA
                            }
                            catch
                            {
                            }
                        }

                        if (EA.EpLocateColumn != null)
                        {
                            this.LOCIRAJ.SetHeaderText(BazneKlase.BazneFunkcije.bfMojCaption("3237") + "-" + EA.EpLocateColumn.HeaderText);
                            this.LOCIRAJ.ColumnForLocate = EA.EpLocateColumn.Name;
                        }
                    }

                    // The grid as a whole stays editable while the helper marks every column
                    // read-only. DGV_IMP_CellMouseDown checks each cell's ReadOnly before it
                    // forwards clicks on checkbox cells.
                    this.DGV_IMP.ReadOnly = false;

                    this.DGV_IMP.EpH_DGV_SetAllColumnsReadOnly(true);
                    this.DGV_IMP.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);
                    this.DGV_IMP.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Rebinds the grid to a check result. Columns are rebuilt only if the table bound before
        /// the call has rows, and the status and message columns come from that old table, which
        /// the import completion gives RowStatus and ErrorMessage. The result's first table then
        /// gets an Oznaci column if it lacks one, and its DefaultView is bound.
        /// </summary>
        private void Format_DGV_IMP_PosleKontrole(DataSet ds)
        {
            if (!this.DesignMode)
            {
                try
                {
                    // The copy is taken before Oznaci is added below, so DS_KONTROLA_UPIS lacks
                    // that column when the procedure result did not have it.
                    this.DS_KONTROLA_UPIS = ds.Copy();
                    // With no DataSource this cast yields null and the next member access throws.
                    // The catch swallows it, and everything after this point is left undone.
                    DataTable dt = ((DataView)this.DGV_IMP.DataSource).Table;

                    this.TP_ISPRAVNI.Text = base.GetTextLekseme(16707);

                    this.DGV_IMP.Columns.Clear();

                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            kIMP_Oznaci = new EpDGV_CheckBoxColumn("O", 30, "Oznaci");
                            kIMP_Oznaci.ToolTipText = base.GetTextLekseme(2513) + " " + base.GetTextLekseme(418).ToLower() + " " + base.GetTextLekseme(2588).ToLower();
                            this.DGV_IMP.Columns.Add(this.kIMP_Oznaci);

                            EpH_ImportExcelFormatDgvEventArgs EA = new EpH_ImportExcelFormatDgvEventArgs(true, this.DGV_IMP.Columns, EpH_Import_DGV_Type.DGV_Import, null);
                            this.OnEpImportExcelFormatDgv(this, EA);

                            foreach (DataColumn dc in dt.Columns)
                            {
                                // Names are compared case-insensitively, so a column called
                                // rowstatus or ERRORMESSAGE also matches.
                                if (dc.ColumnName.ToLower() == "RowStatus".ToLower())
                                {
                                    this.kIMP_RowStatus = new EpDGV_TextBoxColumn("S", 30, false, "RowStatus");
                                    this.kIMP_RowStatus.ToolTipText = " ";
                                    this.kIMP_RowStatus.DefaultCellStyle.Tag = this.STATUS_COLORS;
                                }
                                else if (dc.ColumnName.ToLower() == "ErrorMessage".ToLower())
                                {
                                    this.kIMP_ErrorMessage = new EpDGV_TextBoxColumn(base.GetTextLekseme(8124), 200, true, "ErrorMessage");
                                    this.kIMP_ErrorMessage.MinimumWidth = 200;
                                }
                            }

                            this.DGV_IMP.Columns.Add(this.kIMP_RowStatus);
                            this.DGV_IMP.Columns.Add(this.kIMP_ErrorMessage);
                            // From here on the header tooltip belongs to the status column and
                            // shows the check legend.
                            this.toolTipColumnName = kIMP_RowStatus.Name;
                            this.CTT.ST_Collection = this.list_K;

                            if (EA.EpLocateColumn == null)
                            {
                                try
                                {
                                    //INIT POTAVKE LOCIRAJ KONTROLE
                                    EA.EpLocateColumn = this.DGV_IMP.FirstDisplayedCell.OwningColumn;//KADA NEMA KOLONA A NIJE IZVRSENA OPERACIJA
                                }
                                catch
                                {
                                }
                            }
                            if (EA.EpLocateColumn != null)
                            {
                                this.LOCIRAJ.SetHeaderText(BazneKlase.BazneFunkcije.bfMojCaption("3237") + "-" + EA.EpLocateColumn.HeaderText);
                                this.LOCIRAJ.ColumnForLocate = EA.EpLocateColumn.Name;
                            }

                            this.DGV_IMP.ReadOnly = false;
                            this.DGV_IMP.EpH_DGV_SetAllColumnsReadOnly(true);
                        }
                    }

                    bool _dodat = false;
                    // Rows with status 2 get no value, so they stay DBNull and the write filter
                    // "Oznaci = true" leaves them out. For statuses 1, 2 and 3 the column becomes
                    // true, DBNull and true.
                    if (!ds.Tables[0].Columns.Contains("Oznaci"))
                    {
                        ds.Tables[0].Columns.Add("Oznaci", typeof(bool));
                        _dodat = true;
                    }
                    if (_dodat)
                    {
                        try
                        {
                            DataTable tabel = ds.Tables[0];
                            // BeginLoadData turns off notifications, index upkeep and constraint
                            // checks during the loop, and EndLoadData turns them back on.
                            tabel.BeginLoadData();
                            for (int i = 0; i < tabel.Rows.Count; i++)
                            {
                                if (BibliotekaKlasa.AspExt.AspToInt32(tabel.Rows[i]["RowStatus"]) != 2) tabel.Rows[i]["Oznaci"] = true;
                            }
                            tabel.EndLoadData();
                        }
                        catch
                        {
                        }
                    }

                    this.DGV_IMP.DataSource = ds.Tables[0].DefaultView;

                    this.DGV_IMP.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);
                    this.DGV_IMP.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Rebinds the grid to a write result, with the child's write-stage columns plus the kUPI
        /// status and message columns and no checkbox column. Creating kUPI_RowStatus makes
        /// ZAVRSEN_UPIS_U_BAZU true. kIMP_RowStatus is left as is, so the check flag stays set.
        /// </summary>
        private void Format_DGV_IMP_PosleUpisaUBazu(DataSet ds)
        {
            if (!this.DesignMode)
            {
                try
                {
                    this.DS_KONTROLA_UPIS = ds.Copy();

                    this.TP_ISPRAVNI.Text = base.GetTextLekseme(16766);

                    this.DGV_IMP.Columns.Clear();

                    EpH_ImportExcelFormatDgvEventArgs EA = new EpH_ImportExcelFormatDgvEventArgs(true, this.DGV_IMP.Columns, EpH_Import_DGV_Type.DGV_Upis, null);
                    this.OnEpImportExcelFormatDgv(this, EA);

                    this.kUPI_RowStatus = new EpDGV_TextBoxColumn("S", 30, false, "RowStatus");
                    this.kUPI_RowStatus.ToolTipText = " ";
                    this.kUPI_RowStatus.DefaultCellStyle.Tag = this.STATUS_COLORS;
                    this.kUPI_ErrorMessage = new EpDGV_TextBoxColumn(base.GetTextLekseme(8562), 200, true, "ErrorMessage");
                    this.kUPI_ErrorMessage.MinimumWidth = 200;

                    this.DGV_IMP.Columns.AddRange(new DataGridViewColumn[] { this.kUPI_RowStatus, this.kUPI_ErrorMessage });
                    this.toolTipColumnName = kUPI_RowStatus.Name;
                    this.CTT.ST_Collection = this.list_U;

                    this.DGV_IMP.DataSource = ds.Tables[0].DefaultView;

                    // The locate fallback runs after binding, so FirstDisplayedCell can exist by
                    // then.
                    if (EA.EpLocateColumn == null)
                    {
                        try
                        {
                            //INIT POTAVKE LOCIRAJ KONTROLE
                            EA.EpLocateColumn = this.DGV_IMP.FirstDisplayedCell.OwningColumn;//KADA NEMA KOLONA A NIJE IZVRSENA OPERACIJA
                        }
                        catch
                        {
                        }
                    }
                    if (EA.EpLocateColumn != null)
                    {
                        this.LOCIRAJ.SetHeaderText(BazneKlase.BazneFunkcije.bfMojCaption("3237") + "-" + EA.EpLocateColumn.HeaderText);
                        this.LOCIRAJ.ColumnForLocate = EA.EpLocateColumn.Name;
                    }

                    this.DGV_IMP.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);
                    this.DGV_IMP.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Loads message texts, raises EpSetFormObjects and applies what the handler wrote back. It
        /// then builds the fixed parts later code relies on: the Oznaci context menu, the status
        /// colors, the two legends and the import log table. It appends to lists, so a second call
        /// would duplicate their entries.
        /// </summary>
        private void OnSetFormObjects()
        {
            if (!this.DesignMode)
            {
                try
                {
                    this.PORUKA_MASOVNI_UPIS = base.GetTekstPoruke(7653);
                    this.lexDodatakProgresPoruke = base.GetTextLekseme(12976);
                    this.progressPoruka = base.GetTextLekseme(20400);

                    string _NazivChilda = "";

                    object[,] _PARAMETRI_PROCEDURE = null;
                    // The child receives the current title, active control and filter state and
                    // may change them; EpFilterCollapsed, EpNaslovForme and EpActiveControl are
                    // read back below.
                    EpH_ImportExcelSetFormObjectsEventArgs EA = new EpH_ImportExcelSetFormObjectsEventArgs(this.Text, this.SPLT_DATA.ActiveControl, this.SPLT_DATA.Panel1Collapsed, _NazivChilda, _PARAMETRI_PROCEDURE);
                    this.OnEpSetFormObjects(this, EA);
                    
                    try
                    {
                        // cmsMeni_ItemClicked tells these two items apart by comparing their Text
                        // with the same captions, so the captions here and there must match.
                        this.cmsMeni.Items.Add(BazneKlase.BazneFunkcije.bfMojCaption("4794"), global::evveVel.Properties.Resources.AspOkRed);
                        this.cmsMeni.Items.Add(BazneKlase.BazneFunkcije.bfMojCaption("7505"), global::evveVel.Properties.Resources.AspDeleteRed);
                        this.cmsMeni.ItemClicked += new ToolStripItemClickedEventHandler(cmsMeni_ItemClicked);
                    }
                    catch
                    {
                    }

                    this.SPLT_DATA.Panel1Collapsed = EA.EpFilterCollapsed;

                    //BUTTONS
                    this.butCollapseExpand.XButtonImage = EA.EpFilterCollapsed ? global::evveVel.Properties.Resources.AspDownRed : global::evveVel.Properties.Resources.AspUpRed;

                    //STATUS
                    this.STATUS_COLORS.Add(Color.Transparent);                      //ZA 0 DEFAULT STATUS CELIJE
                    // The list position is the status code, because painting reads
                    // STATUS_COLORS[status]: code 1 paints LightSeaGreen, 2 Crimson and 3 Orange.
                    // A status above 3 throws inside the painting catch and that cell gets no
                    // mark.
                    this.STATUS_COLORS.Add(Color.LightSeaGreen);                    //ZA 1 ISPRAVNI OBRADA PODATAKA                  
                    this.STATUS_COLORS.Add(Color.Crimson);                          //ZA 2 SPORNI OBRADA PODATAKA
                    this.STATUS_COLORS.Add(Color.Orange);                           //ZA 3 UPOZORENJE 

                    //FORM
                    this.BackColor = BibliotekaKlasa.EpAplUtilities.ASP_COLORTABLE.Background;
                    this.Text = EA.EpNaslovForme;
                    this.TP_SVI.Text = base.GetTextLekseme(16706);
                    this.TP_ISPRAVNI.Text = base.GetTextLekseme(16707);
                    this.TP_NEISPRAVNI.Text = base.GetTextLekseme(7926);

                    this.AnulirajStatusBar();

                    try
                    {
                        // A null active control from the child falls back to the import grid.
                        this.SPLT_DATA.ActiveControl = EA.EpActiveControl != null ? EA.EpActiveControl : this.DGV_IMP;
                        this.SPLT_DATA.ActiveControl.Select();
                        this.SPLT_DATA.ActiveControl.Focus();
                    }
                    catch
                    {
                    }

                    //INIT STATIC KOLEKCIJA
                    this.list_K.Add(new EpControls.Base.Kolekcije.EpStaticnaStavka
                    {
                        Naziv_Staticne_tabele = base.GetTextLekseme(646) + " " + base.GetTextLekseme(16710).ToLower(),
                        Fk_stat_Stavke = 1,
                        Naziv_Stavke = base.GetTextLekseme(16711),
                        Parametar_Stavke1 = ColorTranslator.ToHtml(Color.LightSeaGreen),
                        Parametar_Stavke4 = "(1)"
                    });
                    this.list_K.Add(new EpControls.Base.Kolekcije.EpStaticnaStavka
                    {
                        Naziv_Staticne_tabele = base.GetTextLekseme(646) + " " + base.GetTextLekseme(16710).ToLower(),
                        Fk_stat_Stavke = 2,
                        Naziv_Stavke = base.GetTextLekseme(16712),
                        Parametar_Stavke1 = ColorTranslator.ToHtml(Color.Crimson),
                        Parametar_Stavke4 = "(2)"
                    });
                    this.list_K.Add(new EpControls.Base.Kolekcije.EpStaticnaStavka
                    {
                        Naziv_Staticne_tabele = base.GetTextLekseme(646) + " " + base.GetTextLekseme(16710).ToLower(),
                        Fk_stat_Stavke = 3,
                        Naziv_Stavke = base.GetTextLekseme(16711) + "-" + base.GetTextLekseme(496),
                        Parametar_Stavke1 = ColorTranslator.ToHtml(Color.Orange),
                        Parametar_Stavke4 = "(3)"
                    });
                    // list_K is the tooltip legend after a check and list_U after a write. Each
                    // entry pairs a status code in Fk_stat_Stavke with the color found at the same
                    // index in STATUS_COLORS.
                    this.list_U.Add(new EpControls.Base.Kolekcije.EpStaticnaStavka
                    {
                        Naziv_Staticne_tabele = base.GetTextLekseme(646) + " " + base.GetTextLekseme(16714).ToLower(),
                        Fk_stat_Stavke = 1,
                        Naziv_Stavke = base.GetTextLekseme(4080),
                        Parametar_Stavke1 = ColorTranslator.ToHtml(Color.LightSeaGreen),
                        Parametar_Stavke4 = "(1)"
                    });
                    this.list_U.Add(new EpControls.Base.Kolekcije.EpStaticnaStavka
                    {
                        Naziv_Staticne_tabele = base.GetTextLekseme(646) + " " + base.GetTextLekseme(16710).ToLower(),
                        Fk_stat_Stavke = 2,
                        Naziv_Stavke = base.GetTextLekseme(16713),
                        Parametar_Stavke1 = ColorTranslator.ToHtml(Color.Crimson),
                        Parametar_Stavke4 = "(2)"
                    });
                    this.list_U.Add(new EpControls.Base.Kolekcije.EpStaticnaStavka
                    {
                        Naziv_Staticne_tabele = base.GetTextLekseme(646) + " " + base.GetTextLekseme(16714).ToLower(),
                        Fk_stat_Stavke = 3,
                        Naziv_Stavke = base.GetTextLekseme(4080) + "-" + base.GetTextLekseme(496),
                        Parametar_Stavke1 = ColorTranslator.ToHtml(Color.Orange),
                        Parametar_Stavke4 = "(3)"
                    });

                    // The check legend is the starting tooltip content;
                    // Format_DGV_IMP_PosleUpisaUBazu later swaps in list_U.
                    this.CTT.ST_Collection = this.list_K;

                    //TABELA ZA LOG GRESAKA IMPORTA
                    this.DT_IMPORT_LOG = new DataTable();
                    // Log schema filled by Import_BGW_LocalWorkEvent: the 1-based source row, the
                    // text of the first two cells, an error flag and the exception message.
                    this.DT_IMPORT_LOG.Columns.Add("RedBroj", typeof(int));
                    this.DT_IMPORT_LOG.Columns.Add("Sifra_Prikaz", typeof(string));
                    this.DT_IMPORT_LOG.Columns.Add("Naziv", typeof(string));
                    this.DT_IMPORT_LOG.Columns.Add("IsError", typeof(bool));
                    this.DT_IMPORT_LOG.Columns.Add("Opis", typeof(string));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Reads the bound DataView's table, not the view, so the current tab filter does not
        /// change the answer. A missing DataSource, a missing RowStatus column or a DBNull status
        /// makes Field&lt;int&gt; or the cast throw, and the result is false.
        /// </summary>
        private bool DaLiImaSpornih()
        {
            bool _Value = false;

            if (!this.DesignMode)
            {
                try
                {
                    _Value = ((DataView)this.DGV_IMP.DataSource).Table.AsEnumerable().Where(p => p.Field<int>("RowStatus").AspToInt32() == 2).Count() > 0;
                }
                catch
                {
                }
            }

            return _Value;
        }
        /// <summary>
        /// Uses the same source as DaLiImaSpornih. It is true when at least one row has a status
        /// other than 2, so statuses 2, 2, 3 give true.
        /// </summary>
        private bool DaLiImaIspravnih()
        {
            bool _Value = false;

            if (!this.DesignMode)
            {
                try
                {
                    _Value = ((DataView)this.DGV_IMP.DataSource).Table.AsEnumerable().Where(p => p.Field<int>("RowStatus").AspToInt32() != 2).Count() > 0;
                }
                catch
                {
                }
            }

            return _Value;
        }
        /// <summary>
        /// Treats a missing result, or a result with no tables, as failing. Otherwise it asks
        /// DaLiImaSpornih, which by then reads the grid that was just rebound to this result. An
        /// exception leaves false.
        /// </summary>
        private bool DaLiImaSpornihKontrola(DataSet ds)
        {
            bool _Value = false;

            if (!this.DesignMode)
            {
                try
                {
                    if (ds == null)
                    {
                        return true;
                    }
                    else if (ds.Tables.Count == 0)
                    {
                        return true;
                    }
                    else if (this.DaLiImaSpornih())
                    {
                        return true;
                    }
                }
                catch
                {
                }
            }

            return _Value;
        }

        /// <summary>
        /// Disables or enables every action control at once and keeps OBRADA_POCELA as the inverse,
        /// which OnFormClosing uses to refuse closing. Each background step calls it with false
        /// before its message loop, and the completion handler calls it with true in its finally
        /// block.
        /// </summary>
        private void SetFormControls(System.Boolean enable)
        {
            if (!this.DesignMode)
            {
                this.OBRADA_POCELA = !enable;

                this.LOCIRAJ.Enabled =
                this.butCollapseExpand.Enabled =
                this.SPLT_DATA.Panel1.Enabled =
                this.SPLT_DGV.Enabled =
                this.panAkcije.Enabled =
                this.TAB_CTRL.Enabled =
                this.butFunkcije.Enabled =
                this.butKontrolaIspravnosti.Enabled =
                this.butIzlaz.Enabled =
                this.butImportExcel.Enabled =
                this.butUpisUBazu.Enabled =
                this.butPonisti.Enabled =
                enable;
            }
        }

        //=====================================================================
        //PUBLIC METOD
        //Inicijalizacija svih kontrola na formi isto kao i u designeru
        public void EpResetFormControls()
        {
            if (!this.DesignMode)
            {
                try
                {
                    this.TAB_CTRL.SelectedTab = this.TAB_CTRL.TabPages[0];

                    this.EXCEL_AKCIJA = EpH_TipExcelAkcije.Nema;

                    this.DGV_IMP.DataSource = null;
                    this.Format_DGV_TMP();
                    this.Format_DGV_IMP(null);

                    this.AnulirajStatusBar();

                    this.DS_KONTROLA_UPIS = new DataSet();

                    this.guid_bulk = Guid.Empty;

                    this.Refresh();
                }
                catch
                {
                }
            }
        }

        //=====================================================================
        //PRIVATE KONTROLE ISPRAVNOSTI PODATAKA        
        //    
        private string DS_ERROR_MESSAGE_KONTROLA = "";
        /// <summary>
        /// Asks the child for the check procedure and parameters, and returns false with nothing
        /// started on cancel or missing values. Otherwise it records operation 1, disables the
        /// controls and calls Application.DoEvents while the wait control is visible. The
        /// completion handler hides the control in its finally block, so the method returns after
        /// the result has been handled.
        /// </summary>
        private bool KontrolaIspravnostiPodataka()
        {
            bool _Value = false;

            if (!this.DesignMode)
            {
                try
                {
                    string _PROCEDURA_ZA_KONTROLU = "";
                    object[,] PARAMETRI_PROCEDURE = null;

                    EpH_ImportExcelKontrolaIspravnostiEventArgs EA = new EpH_ImportExcelKontrolaIspravnostiEventArgs(_Value, "", _PROCEDURA_ZA_KONTROLU, PARAMETRI_PROCEDURE, null);
                    this.OnEpImportExcelKontrolaIspravnosti(this, EA);

                    if (EA.Cancel)
                    {
                        return _Value;
                    }

                    if (BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(EA.EpProceduraZaKontrolu))
                    {
                        return _Value;
                    }

                    if (EA.EpParametriProcedure == null)
                    {
                        return _Value;
                    }
                    else if (EA.EpParametriProcedure.Length <= 0)
                    {
                        return _Value;
                    }

                    // Operation 1 sends the worker handlers down their check branches.
                    this.ID_Operacija = 1;

                    this.PROCEDURA_ZA_BGW = EA.EpProceduraZaKontrolu;
                    this.PARAMETRI_ZA_BGW = EA.EpParametriProcedure;
                    // The check uses a fixed database name, while for the write the child chooses
                    // the database.
                    this.BAZA_ZA_BGW = "Hubie";
                    this.DS_KONTROLA_UPIS = null;
                    this.DS_ERROR_MESSAGE_KONTROLA = "";

                    // Controls are disabled before the DoEvents loop so that clicks handled during
                    // the loop cannot start another action.
                    this.SetFormControls(false);

                    this.molimSacekajte1.XTip = EpH_MessageBoxTip.MolimSacekajte;
                    this.molimSacekajte1.Visible = true;
                    while (this.molimSacekajte1.Visible)
                    {
                        Application.DoEvents();
                    }

                    _Value = true;
                }
                catch
                {
                }
            }

            return _Value;
        }

        //=====================================================================
        //PRIVATE UPIS PROIZVODA U BAZU
        //  
        private bool MasovniUpis_u_Bazu()
        {
            bool _Value = false;

            if (!this.DesignMode)
            {
                //KADA JE ARTIKAL U DOKUMENTU (PREVENTIVA) URADITI OVA PROMENA  STVARALO PROBLEM PRI DELETE DOKUMENATA
                if (this.FindForm() is BibliotekaKlasa.IEpH_ReadOnlyForm)
                {
                    if (((BibliotekaKlasa.IEpH_ReadOnlyForm)this.FindForm()).IsReadOnly)
                    {
                        return false;
                    }
                }

                try
                {
                    DataTable _TABELA_MASOVNI = BibliotekaKlasa.Class1.zzGetTabela0().Copy();
                    string _PROCEDURA_ZA_UPIS = "";
                    object[,] _PARAMETRI_PROCEDURE = null;

                    this.PORUKA_MASOVNI_UPIS = base.GetTekstPoruke(7653);
                    EpH_ImportExcelUpis_u_BazuEventArgs EA = new EpH_ImportExcelUpis_u_BazuEventArgs(_Value, _TABELA_MASOVNI, "Hubie", _PROCEDURA_ZA_UPIS, _PARAMETRI_PROCEDURE, 1, this.PORUKA_MASOVNI_UPIS);
                    this.OnEpImportExcelUpis_u_Bazu(this, EA);

                    // A purpose value of zero or less ends the method with false before any other
                    // test.
                    if (0 >= EA.EpSvrhaProcedureZaStatus)
                    {
                        return _Value;
                    }
                    if (BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(EA.EpBazaZaUpis))
                    {
                        return _Value;
                    }
                    if (BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(EA.EpProceduraZaUpis))
                    {
                        return _Value;
                    }
                    if (EA.EpParametriProcedure == null)
                    {
                        return _Value;
                    }
                    else if (EA.EpParametriProcedure.Length <= 0)
                    {
                        return _Value;
                    }

                    // Handler text replaces the whole message. Without it, the default only loses
                    // its "#" marker; for a default of "A#B$" the result is "AB$", and the "$" is
                    // filled in after the write.
                    if (!BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(EA.EpDodatakPorukeMasovniUpis))
                    {
                        this.PORUKA_MASOVNI_UPIS = EA.EpDodatakPorukeMasovniUpis;
                    }
                    else
                    {
                        this.PORUKA_MASOVNI_UPIS = this.PORUKA_MASOVNI_UPIS.EpH_ToStringReplaceChar("#", "");
                    }
                    // Cancel is tested only after the message has been chosen, so a handler that
                    // cancels still changes PORUKA_MASOVNI_UPIS.
                    if (EA.Cancel)
                    {
                        return _Value;
                    }

                    this.ID_Operacija = 2;

                    this.PROCEDURA_ZA_BGW = EA.EpProceduraZaUpis;
                    this.PARAMETRI_ZA_BGW = EA.EpParametriProcedure;
                    this.BAZA_ZA_BGW = EA.EpBazaZaUpis;

                    this.SetFormControls(false);

                    this.molimSacekajte1.XTip = EpH_MessageBoxTip.MolimSacekajte;
                    this.molimSacekajte1.Visible = true;
                    while (this.molimSacekajte1.Visible)
                    {
                        Application.DoEvents();
                    }

                    _Value = true;
                }
                catch (Exception eg)
                {
                    // Unlike the check, an exception here is shown to the user, and the method
                    // then returns false.
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(eg.Message);
                }
            }

            return _Value;
        }

        /// <summary>
        /// Puts each of the three panels back to its caption with no value.
        /// </summary>
        private void AnulirajStatusBar()
        {
            this.ST_IMPORTOVANI.SetPanelText(15641, null);
            this.ST_ISPRAVNI.SetPanelText(16708, null);
            this.ST_NEISPRAVNI.SetPanelText(13698, null);
        }
        /// <summary>
        /// A null argument leaves its panel unchanged. Import, check and the idle state (-1) use
        /// the imported caption for the first panel, and a write uses a different caption for it.
        /// At row 250 of an import, progress calls this with (250, null, null), so only the first
        /// panel changes.
        /// </summary>
        private void RefreshStatusBar(int? importovani, int? ispravni, int? sporni)
        {
            if (this.ID_Operacija <= 1)
            {
                if (importovani.HasValue)
                {
                    this.ST_IMPORTOVANI.SetPanelText(15641, importovani.Value);
                }
                if (ispravni.HasValue)
                {
                    this.ST_ISPRAVNI.SetPanelText(16708, ispravni.Value);
                }
                if (sporni.HasValue)
                {
                    this.ST_NEISPRAVNI.SetPanelText(13698, sporni.Value);
                }
            }
            else if (this.ID_Operacija == 2)
            {
                //Samo je upis u bazu pa tu ne mozemo samo drugi prikazati nego svi
                if (importovani.HasValue)
                {
                    this.ST_IMPORTOVANI.SetPanelText(20873, importovani.Value);
                }
                if (ispravni.HasValue)
                {
                    this.ST_ISPRAVNI.SetPanelText(16708, ispravni.Value);
                }
                if (sporni.HasValue)
                {
                    this.ST_NEISPRAVNI.SetPanelText(13698, sporni.Value);
                }
            }
        }
        /// <summary>
        /// Counts the first result table: status 2 is disputed and every other value counts as
        /// correct, so statuses 1, 3, 2 and 0 give 3 correct and 1 disputed. The imported panel
        /// gets null and keeps its value.
        /// </summary>
        private void RefreshStatusBarPosleKompletiranja(DataSet ds)
        {
            try
            {
                if (ds == null)
                {
                    return;
                }
                else if (ds.Tables.Count == 0)
                {
                    return;
                }

                int _Ispravno = 0;
                int _Sporno = 0;

                DataTable _Dt = ds.Tables[0];
                for (int i = 0; i < _Dt.Rows.Count; i++)
                {
                    if (_Dt.Rows[i]["RowStatus"].AspToInt32() == 2)
                        _Sporno++;
                    else
                        _Ispravno++;
                }

                this.RefreshStatusBar(null, _Ispravno, _Sporno);
            }
            catch
            {
            }
        }

        //=====================================================================
        //PRIPREMA DATATABLE ZA HVATANJE I PRENOS PODATAKA NEPHONDNOG PROIZVODA
        private Guid PripremiBulkCopyPodatke(EpH_Import_Button_Action akcija)
        {
            this.guid_bulk = Guid.Empty;
                                                
            // The wait control is shown during the synchronous copy, and finally hides it on every
            // path, early returns included.
            this.molimSacekajte1.XTip = EpH_MessageBoxTip.ObradaPodataka;
            this.molimSacekajte1.Visible = true;
            try
            {
                EpH_ImportExcelBulkCopyPreUpisUBazuEventArgs EA = new EpH_ImportExcelBulkCopyPreUpisUBazuEventArgs();
                EA.EpAkcija = akcija;
                this.OnEpImportExcelBulkCopyPreUpisUBazu(this, EA);

                if (EA.Cancel)
                {
                    return this.guid_bulk;
                }

                if (BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(EA.EpDestinationTableName))
                {
                    return this.guid_bulk;
                }

                if (BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(EA.EpBulkGuidColumnName))
                {
                    return this.guid_bulk;
                }

                // The grid's current DataView is sent along with the child's database, table, GUID
                // column and skip list.
                this.guid_bulk = this.EpH_BulkCopyIzDataView((DataView)this.DGV_IMP.DataSource, EA.EpImeBaze, EA.EpDestinationTableName, EA.EpBulkGuidColumnName, EA.EpIgnoreColumns);

                EA.EpBulkGuid = this.guid_bulk;
            }
            catch
            {
            }
            finally
            {
                this.molimSacekajte1.Visible = false;
            }

            return this.guid_bulk;
        }

        #region TAB_CTRL DogaÄajni metodi
        /// <summary>
        /// Switching to the correct or disputed tab is refused while no data is bound or no check
        /// has been done. Either test sets Cancel on its own.
        /// </summary>
        private void TAB_CTRL_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (!this.DesignMode)
            {
                if (e.Action == TabControlAction.Selecting)
                {
                    if (e.TabPageIndex > 0)
                    {
                        if (this.DGV_IMP.DataSource == null)
                        {
                            e.Cancel = true;
                        }
                        if (!this.IZVRSENA_KONTROLA_ISPRAVNOSTI)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Each tab filters the same bound view: the first shows all rows, the second statuses 1
        /// and 3, the third status 2. The cast assumes a bound DataView, so setting RowFilter
        /// throws out of this handler when none is bound.
        /// </summary>
        private void TAB_CTRL_Selected(object sender, TabControlEventArgs e)
        {
            if (!this.DesignMode)
            {
                if (e.Action == TabControlAction.Selected)
                {
                    switch (e.TabPageIndex)
                    {
                        case 0:
                            ((DataView)this.DGV_IMP.DataSource).RowFilter = "";
                            break;

                        case 1:
                            if (ZAVRSEN_UPIS_U_BAZU)
                            {
                                ((DataView)this.DGV_IMP.DataSource).RowFilter = "RowStatus= 1 or RowStatus = 3";
                            }
                            else
                            {
                                ((DataView)this.DGV_IMP.DataSource).RowFilter = "RowStatus = 1 or RowStatus = 3";
                            }
                            break;

                        case 2:
                            if (ZAVRSEN_UPIS_U_BAZU)
                            {
                                ((DataView)this.DGV_IMP.DataSource).RowFilter = "RowStatus= 2";
                            }
                            else
                            {
                                ((DataView)this.DGV_IMP.DataSource).RowFilter = "RowStatus = 2";
                            }
                            break;
                    }
                }
            }
        }
        #endregion

        #region Button DogadjaniMetodi
        //COLLAPSE EXPAND PANEL
        private void butCollapseExpand_Click(object sender, EventArgs e)
        {
            // Toggles the filter panel and swaps the arrow image to match its new state.
            if (!this.DesignMode)
            {
                if (this.SPLT_DATA.Panel1Collapsed)
                {
                    this.SPLT_DATA.Panel1Collapsed = false;
                    this.butCollapseExpand.XButtonImage = evveVel.Properties.Resources.AspUpRed;
                }
                else
                {
                    this.SPLT_DATA.Panel1Collapsed = true;
                    this.butCollapseExpand.XButtonImage = evveVel.Properties.Resources.AspDownRed;
                }
            }
        }
        //COLLAPSE EXPAND KOLONE
        private void butExpandCollapseColumns_Click(object sender, EventArgs e)
        {
            // The click does nothing unless the header has more than one row; otherwise it flips
            // GCC's grouped-column folding.
            if (this.EpH_HEADERS.EpH_DGV_HeaderRowsCount > 1)
            {
                this.GCC.COLLAPSE = !this.GCC.COLLAPSE;
            }
        }

        //BUTTON IMPORT IZ EXCELA-DEFAULT IMPLEMENT
        private void butImportExcel_Click(object sender, EventArgs e)
        {
            // Starts an import. If the buttons event allows the default, the helper is pointed at
            // DGV_IMP with the default method name and no fixed path, and the child may replace
            // either. Its StartImport and StopImport events are handled below. EXCEL_AKCIJA
            // becomes Import, so the export handlers do no template or export setup.
            if (!this.DesignMode)
            {
                try
                {
                    this.BGW_DebugStart("IMPORT");

                    EpH_ImportExcelButtonsClickEventArgs EA = new EpH_ImportExcelButtonsClickEventArgs(EpH_Import_Button_Action.Import, true);
                    this.OnEpImportExcelButtonsClick(this.butImportExcel, EA);

                    //IMPORT IZ EXCEL FAJLA 
                    if (EA.EpH_RadimDefaultProceduru)
                    {
                        this.EXCEL_AKCIJA = EpH_TipExcelAkcije.Import;

                        this.IMPORT.DGV = (DataGridView)this.DGV_IMP;
                        //DEFAULT METODA IMPORTA
                        this.IMPORT.EpH_ImportMethodName = "EpH_ImportFromExcel_UNI";
                        this.IMPORT.USER_DEFINED_IMPORT_PATH = "";

                        ImportExcelDefaultMethodChangeEventArgs EA1 = new ImportExcelDefaultMethodChangeEventArgs(this.IMPORT.EpH_ImportMethodName, this.IMPORT.USER_DEFINED_IMPORT_PATH);
                        this.OnEpImportExcelClick(this, EA1);
                        if (!BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(EA1.EpImportMethodName))
                        {
                            this.IMPORT.EpH_ImportMethodName = EA1.EpImportMethodName;
                        }
                        if (!BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(EA1.EpImportFilePath))
                        {
                            this.IMPORT.USER_DEFINED_IMPORT_PATH = EA1.EpImportFilePath;
                        }

                        this.IMPORT.EpH_ImportMethod(EpH_ImportType.DefaultMethod);

                        // After the helper call the form returns to the all-rows tab.
                        this.TAB_CTRL.SelectedTab = this.TP_SVI;
                    }
                }
                catch
                {
                }
            }
        }

        //BUTTON KONTROLA ISPRAVNOSTI 
        private void butKontrolaIspravnosti_Click(object sender, EventArgs e)
        {
            // Starts a check. The bulk copy runs before the buttons event, so rows are copied even
            // if a handler then turns off the default check. The copy uses the active tab's
            // filter. The check itself runs only from the first tab, before any write, with rows
            // present and the filter accepted.
            if (!this.DesignMode)
            {
                try
                {
                    this.BGW_DebugStart("KONTROLA");

                    //PRVO PUNJENJE BULK TABELE
                    if (this.PripremiBulkCopyPodatke(EpH_Import_Button_Action.Kontrola) != Guid.Empty)
                    {
                        EpH_ImportExcelButtonsClickEventArgs EA = new EpH_ImportExcelButtonsClickEventArgs(EpH_Import_Button_Action.Kontrola, true);
                        this.OnEpImportExcelButtonsClick(this.butKontrolaIspravnosti, EA);

                        //KONTROLA ISPRAVNOSTI IZ EXCEL FAJLA 
                        if (EA.EpH_RadimDefaultProceduru)
                        {
                            // SelectedIndex 0 is the all-rows tab; on any other tab a message
                            // names it instead.
                            if (this.TAB_CTRL.SelectedIndex == 0)//SVE
                            {
                                //ZA OSVEZAVANJE
                                if (!this.ZAVRSEN_UPIS_U_BAZU)
                                {
                                    if (this.DGV_IMP.Rows.Count > 0)
                                    {
                                        if (this.ProveriFilter())
                                        {
                                            // A fresh result set is assigned here;
                                            // KontrolaIspravnostiPodataka sets it to null once the
                                            // check actually starts.
                                            this.DS_KONTROLA_UPIS = new DataSet();
                                            this.KontrolaIspravnostiPodataka();
                                        }
                                    }
                                    else
                                    {
                                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(7183).EpH_ToStringReplaceChar("#", base.GetTextLekseme(16702).ToLower()));
                                    }
                                }
                                else
                                {
                                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(3670) + "\n" + base.GetTekstPoruke(7648));
                                }
                            }
                            else
                            {
                                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(7418).EpH_ToStringReplaceChar("#", this.TP_SVI.Text));
                            }
                        }
                    }
                    else
                    {
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(8664));
                    }
                }
                catch
                {
                }
            }
        }

        //BUTTON PONISTI 
        private void butPonisti_Click(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                EpH_ImportExcelButtonsClickEventArgs EA = new EpH_ImportExcelButtonsClickEventArgs(EpH_Import_Button_Action.Ponisti, true);
                this.OnEpImportExcelButtonsClick(this.butPonisti, EA);

                //DEFAULT PONISTI
                if (EA.EpH_RadimDefaultProceduru)
                {
                    // The default cancel resets the whole form through EpResetFormControls.
                    this.EpResetFormControls();
                }
            }
        }

        //BUTTON UPIS U BAZU
        private void butUpisUBazu_Click(object sender, EventArgs e)
        {
            // Starts a write from the first or second tab. It needs rows, a completed check, no
            // earlier write and an accepted filter. Rows with status 2 are left out of the copy.
            // With none present it goes ahead directly, otherwise it asks first, and it stops with
            // a message if every row is disputed.
            if (!this.DesignMode)
            {
                try
                {
                    this.BGW_DebugStart("UPIS U BAZU");

                    EpH_ImportExcelButtonsClickEventArgs EA = new EpH_ImportExcelButtonsClickEventArgs(EpH_Import_Button_Action.Upis, true);
                    this.OnEpImportExcelButtonsClick(this.butUpisUBazu, EA);

                    //UPIS U BAZU
                    if (EA.EpH_RadimDefaultProceduru)
                    {
                        // An index below 2 means the all-rows tab or the correct tab.
                        if (this.TAB_CTRL.SelectedIndex < 2)
                        {
                            if (this.DGV_IMP.Rows.Count > 0)
                            {
                                if (!this.IZVRSENA_KONTROLA_ISPRAVNOSTI)
                                {
                                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(7646));
                                }
                                else if (this.ZAVRSEN_UPIS_U_BAZU)
                                {
                                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(7649));
                                }
                                else
                                {
                                    if (this.ProveriFilter())
                                    {
                                        // The tab filter is saved and restored at the end. The
                                        // restore applies to whatever view is bound then, which
                                        // after a successful write is the result's view.
                                        string _old_filter = ((DataView)this.DGV_IMP.DataSource).RowFilter;
                                        this.DS_KONTROLA_UPIS = new DataSet();
                                        
                                        // DaLiImaSpornih reads the whole table, so disputed rows
                                        // hidden by the current tab still count. The filter set
                                        // next keeps only statuses 1 and 3 with Oznaci true, so
                                        // unchecked rows and status-2 rows are not copied.
                                        if (!this.DaLiImaSpornih())
                                        {
                                            ((DataView)this.DGV_IMP.DataSource).RowFilter = "RowStatus in (1,3) and Oznaci = true";
                                            //PRVO PUNJENJE BULK TABELE
                                            if (this.PripremiBulkCopyPodatke(EpH_Import_Button_Action.Upis) != Guid.Empty)
                                            {
                                                if (this.MasovniUpis_u_Bazu())
                                                {
                                                }
                                            }
                                            else
                                            {
                                                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(8664));
                                            }

                                            // The after-action event is raised whether or not the
                                            // copy and write succeeded. DS_KONTROLA_UPIS holds the
                                            // write result only if the completion handler rebound
                                            // the grid.
                                            EpH_ImportExcelAfterActionEventArgs EA1 = new EpH_ImportExcelAfterActionEventArgs(this.DS_KONTROLA_UPIS, EpH_Import_Button_Action.Upis);
                                            this.OnEpImportExcelAfterAction(this, EA1);
                                        }
                                        else
                                        {
                                            if (this.DaLiImaIspravnih())
                                            {
                                                // With a mix of correct and disputed rows, the user
                                                // must confirm writing only the correct ones. No
                                                // changes nothing except the result set, which was
                                                // reset above.
                                                if (Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziDialogPitanjeDaNe(base.GetTekstPoruke(7681)) == DialogResult.Yes)
                                                {
                                                    ((DataView)this.DGV_IMP.DataSource).RowFilter = "RowStatus in (1,3) and Oznaci = true";
                                                    //PRVO PUNJENJE BULK TABELE
                                                    if (this.PripremiBulkCopyPodatke(EpH_Import_Button_Action.Upis) != Guid.Empty)
                                                    {
                                                        if (this.MasovniUpis_u_Bazu())
                                                        {
                                                        }
                                                    }
                                                    else
                                                    {
                                                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(8664));
                                                    }

                                                    EpH_ImportExcelAfterActionEventArgs EA1 = new EpH_ImportExcelAfterActionEventArgs(this.DS_KONTROLA_UPIS, EpH_Import_Button_Action.Upis);
                                                    this.OnEpImportExcelAfterAction(this, EA1);
                                                }
                                            }
                                            else
                                            {
                                                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(7644));
                                            }
                                        }

                                        ((DataView)this.DGV_IMP.DataSource).RowFilter = _old_filter;
                                    }
                                }
                            }
                            else
                            {
                                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(7183).EpH_ToStringReplaceChar("#", base.GetTextLekseme(4016).ToLower()));
                            }
                        }
                        else
                        {
                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(7418).EpH_ToStringReplaceChar("#", this.TP_SVI.Text + " " + base.GetTextLekseme(4024) + " " + this.TP_ISPRAVNI.Text));
                        }
                    }
                }
                catch
                {
                }
            }
        }

        //BUTTON IZLAZ 
        private void butIzlaz_Click(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // Closing goes through OnFormClosing, which refuses while a step is running.
                this.Close();
            }
        }

        /// <summary>
        /// Sets or clears Oznaci on every row with status 1, depending on which caption the clicked
        /// item's text matches; any other item clears. Status 3 rows are not touched. Before a
        /// check kIMP_RowStatus is null, so the lookup throws and nothing changes. ToList forces
        /// the lazy Select that does the assignments.
        /// </summary>
        private void cmsMeni_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem _TSI = e.ClickedItem;
            bool _value = false;
            if (_TSI.Text == BazneKlase.BazneFunkcije.bfMojCaption("4794"))
            {
                _value = true;
            }
            else if (_TSI.Text == BazneKlase.BazneFunkcije.bfMojCaption("7505"))
            {
                _value = false;
            }

            try
            {
                ((DataView)this.DGV_IMP.DataSource).Table.AsEnumerable().Where(p => p.Field<int>(this.kIMP_RowStatus.DataPropertyName).AspToInt32() == 1).Select(j => { j["Oznaci"] = _value; return j; }).ToList();
            }
            catch
            {
            }

            // The Oznaci column is invalidated so the changed values are repainted.
            this.DGV_IMP.InvalidateColumn(this.DGV_IMP.EpH_GetColumnByDataPropertyName(this.kIMP_Oznaci.DataPropertyName).Index);
        }

        /// <summary>
        /// Starts at true, so with no handler, or with a handler that throws, the filter counts as
        /// accepted.
        /// </summary>
        private bool ProveriFilter()
        {
            bool _Value = true;

            if (!this.DesignMode)
            {
                try
                {
                    EpH_ImportExcelProveriFilterEventArgs EA = new EpH_ImportExcelProveriFilterEventArgs(_Value);
                    this.OnEpImportExcelProveriFilter(this, EA);

                    _Value = EA.EpFilterIspravan;
                }
                catch
                {
                }
            }

            return _Value;
        }

        //CONTEXT MENI NA DUGMETU FUNKCIJE
        private void butFunkcije_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    e.XContectMenu.Opening += this.XContectMenu_Opening;

                    //SA MENIJEM
                    EpH_ContextStripMenuHeader headerMenu1 = new EpH_ContextStripMenuHeader(1085);
                    e.XContectMenu.Items.Add(headerMenu1);
                    e.XContectMenu.Items.Add(new ToolStripSeparator());

                    //TEMPLATE
                    BibliotekaKlasa.EpH_CustomPodatak Podatak = new BibliotekaKlasa.EpH_CustomPodatak();
                    Podatak.ID = 13142;
                    Podatak.Naziv = base.GetTextLekseme(13142);
                    EpH_ContextStripMenuItem XContextMenuItem = new EpH_ContextStripMenuItem(Podatak);
                    XContextMenuItem.Tag = "FN";
                    e.XContectMenu.Items.Add(XContextMenuItem);

                    //POPUNJEN TEMPLATE
                    Podatak = new BibliotekaKlasa.EpH_CustomPodatak();
                    Podatak.ID = 913142;
                    Podatak.Naziv = base.GetTextLekseme(13142) + " " + base.GetTextLekseme(5107).ToLower();
                    XContextMenuItem = new EpH_ContextStripMenuItem(Podatak);
                    e.XContectMenu.Items.Add(XContextMenuItem);

                    //HEDER EXPORT MENIJI
                    headerMenu1 = new EpH_ContextStripMenuHeader(2066);
                    e.XContectMenu.Items.Add(headerMenu1);
                    e.XContectMenu.Items.Add(new ToolStripSeparator());

                    //EXCEL
                    Podatak = new BibliotekaKlasa.EpH_CustomPodatak();
                    Podatak.ID = 16643;
                    Podatak.Naziv = base.GetTextLekseme(16643);
                    XContextMenuItem = new EpH_ContextStripMenuItem(Podatak);
                    e.XContectMenu.Items.Add(XContextMenuItem);
                    Podatak = new BibliotekaKlasa.EpH_CustomPodatak();
                    Podatak.ID = 166431;
                    Podatak.Naziv = base.GetTextLekseme(16643) + "-RAW";
                    XContextMenuItem = new EpH_ContextStripMenuItem(Podatak);
                    e.XContectMenu.Items.Add(XContextMenuItem);

                    //TEXT
                    Podatak = new BibliotekaKlasa.EpH_CustomPodatak();
                    Podatak.ID = 16641;
                    Podatak.Naziv = base.GetTextLekseme(16641);
                    XContextMenuItem = new EpH_ContextStripMenuItem(Podatak);
                    e.XContectMenu.Items.Add(XContextMenuItem);

                    //CSV
                    Podatak = new BibliotekaKlasa.EpH_CustomPodatak();
                    Podatak.ID = 16642;
                    Podatak.Naziv = base.GetTextLekseme(16642);
                    XContextMenuItem = new EpH_ContextStripMenuItem(Podatak);
                    e.XContectMenu.Items.Add(XContextMenuItem);

                    //XML
                    Podatak = new BibliotekaKlasa.EpH_CustomPodatak();
                    Podatak.ID = 16644;
                    Podatak.Naziv = base.GetTextLekseme(16644);
                    XContextMenuItem = new EpH_ContextStripMenuItem(Podatak);
                    e.XContectMenu.Items.Add(XContextMenuItem);

                    //HEDER ZAJEDNICKIH MENIJA
                    headerMenu1 = new EpH_ContextStripMenuHeader(8042);
                    e.XContectMenu.Items.Add(headerMenu1);
                    e.XContectMenu.Items.Add(new ToolStripSeparator());

                    //LOG PRIKAZ
                    Podatak = new BibliotekaKlasa.EpH_CustomPodatak();
                    Podatak.ID = 3019;
                    Podatak.Naziv = base.GetTextLekseme(3019);
                    XContextMenuItem = new EpH_ContextStripMenuItem(Podatak);
                    XContextMenuItem.Tag = "FN";
                    e.XContectMenu.Items.Add(XContextMenuItem);
                }
                catch
                {
                }
            }
        }
        //DISABLE ALI MENIJA
        private void XContectMenu_Opening(object sender, CancelEventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    IEnumerable<EpH_ContextStripMenuItem> items = this.butFunkcije.EpH_GetAllItemsS(((EpH_SplitButton)this.butFunkcije).ContextMenuStrip.Items).Where(p => p.Tag == null).Select(s => { s.Enabled = this.IZVRSENA_KONTROLA_ISPRAVNOSTI ? true : false; return s; }).ToList();
                }
                catch
                {
                }
            }
        }

        //CONTEXT MENI NA DUGMETU FUNKCIJE CLICK
        private void butFunkcije_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
        {
            if (this.DesignMode)
            {
            }
            else
            {
                try
                {
                    if (e.XMenuItem != null)
                    {
                        if (e.XMenuItem.CUSTOM_PODATAK != null)
                        {
                            switch (e.XMenuItem.CUSTOM_PODATAK.ID)
                            {
                                case 13142:
                                    this.GenerisiTemplate();
                                    break;
                                case 913142:
                                    this.GenerisiPopunjenTemplate();
                                    break;
                                case 16640://COPY TO CLIPBOARD
                                    this.CopyToClipboard();
                                    break;
                                case 16643://EXPORT EXCEL
                                    this.ExportToExcel();
                                    break;
                                case 166431:
                                    this.ExportToExcel_RAW();
                                    break;
                                case 16641://EXPORT TEXT
                                    this.ExportToTxt();
                                    break;
                                case 16642://EXPORT CSV
                                    this.ExportToCSV();
                                    break;
                                case 16644://EXPORT XML
                                    this.ExportToXML();
                                    break;

                                case 3019://LOG PRIKAZ
                                    this.LogFilePreview();
                                    break;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sets EXCEL_AKCIJA to Template, so EXPORT_EpH_StartExport exports the hidden template
        /// grid with the header row count and height. The child may name another export method.
        /// </summary>
        private void GenerisiTemplate()
        {
            if (!this.DesignMode)
            {
                try
                {
                    this.EXCEL_AKCIJA = EpH_TipExcelAkcije.Template;

                    ImportExcelDefaultTemplateMethodChangeEventArgs EA = new ImportExcelDefaultTemplateMethodChangeEventArgs("EpH_ExportExcel_UNI_DGV_Template");
                    this.OnEpDefaultTempalteMethodChange(this, EA);

                    this.EXPORT.EpH_ExportMethodName = BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(EA.EpTemplateMethodName) ? "EpH_ExportExcel_UNI_DGV_Template" : EA.EpTemplateMethodName;
                    this.EXPORT.EpH_ExportMethod(EpH_ExportType.Excel);
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Same as GenerisiTemplate, but it needs rows and sets POPUNJEN_TEMPLATE, which makes
        /// EXPORT_EpH_StartExport export DGV_IMP with its data. EXPORT_EpH_StopExport clears the
        /// flag.
        /// </summary>
        private void GenerisiPopunjenTemplate()
        {
            if (!this.DesignMode)
            {
                try
                {
                    if (this.DGV_IMP.Rows.Count > 0)
                    {
                        this.POPUNJEN_TEMPLATE = true;
                        this.EXCEL_AKCIJA = EpH_TipExcelAkcije.Template;

                        ImportExcelDefaultTemplateMethodChangeEventArgs EA = new ImportExcelDefaultTemplateMethodChangeEventArgs("EpH_ExportExcel_UNI_DGV_Template");
                        this.OnEpDefaultTempalteMethodChange(this, EA);

                        this.EXPORT.EpH_ExportMethodName = BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(EA.EpTemplateMethodName) ? "EpH_ExportExcel_UNI_DGV_Template" : EA.EpTemplateMethodName;
                        this.EXPORT.EpH_ExportMethod(EpH_ExportType.Excel);
                    }
                    else
                    {
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(7183).EpH_ToStringReplaceChar("#", base.GetTextLekseme(16155).ToLower()));
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// All export methods share one pattern. EXCEL_AKCIJA is reset first so that, when the
        /// check or row test fails, no stale Template or Export value is left for the next
        /// StartExport. It becomes Export only right before the helper runs. This one pairs the XML
        /// method with the XML type.
        /// </summary>
        private void ExportToXML()
        {
            if (!this.DesignMode)
            {
                try
                {
                    this.EXCEL_AKCIJA = EpH_TipExcelAkcije.Nema;            //ONEMOGUCEN IZVOZ A NIJE URADJENA KONTROLA
                    if (this.IZVRSENA_KONTROLA_ISPRAVNOSTI)
                    {
                        if (this.DGV_IMP.Rows.Count > 0)
                        {
                            this.EXCEL_AKCIJA = EpH_TipExcelAkcije.Export;
                            this.EXPORT.EpH_ExportMethodName = "EpH_ExportXml_UNI_DGV";
                            this.EXPORT.EpH_ExportMethod(EpH_ExportType.XML);
                        }
                        else
                        {
                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(base.GetTekstPoruke(3788));
                        }
                    }
                    else
                    {
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(base.GetTekstPoruke(7647));
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Uses the CSV export method with the TABulatorCSV export type; StartExport names the file
        /// EXPORT for any type other than Excel.
        /// </summary>
        private void ExportToCSV()
        {
            if (!this.DesignMode)
            {
                try
                {
                    this.EXCEL_AKCIJA = EpH_TipExcelAkcije.Nema;            //ONEMOGUCEN IZVOZ A NIJE URADJENA KONTROLA
                    if (this.IZVRSENA_KONTROLA_ISPRAVNOSTI)
                    {
                        if (this.DGV_IMP.Rows.Count > 0)
                        {
                            this.EXCEL_AKCIJA = EpH_TipExcelAkcije.Export;
                            this.EXPORT.EpH_ExportMethodName = "EpH_ExportCSV_UNI_DGV";
                            this.EXPORT.EpH_ExportMethod(EpH_ExportType.TABulatorCSV);
                        }
                        else
                        {
                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(base.GetTekstPoruke(3788));
                        }
                    }
                    else
                    {
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(base.GetTekstPoruke(7647));
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Uses the TxT export method with the CSV export type, after the same check-state and
        /// row-count tests as the other exports.
        /// </summary>
        private void ExportToTxt()
        {
            if (!this.DesignMode)
            {
                try
                {
                    this.EXCEL_AKCIJA = EpH_TipExcelAkcije.Nema;            //ONEMOGUCEN IZVOZ A NIJE URADJENA KONTROLA
                    if (this.IZVRSENA_KONTROLA_ISPRAVNOSTI)
                    {
                        if (this.DGV_IMP.Rows.Count > 0)
                        {
                            this.EXCEL_AKCIJA = EpH_TipExcelAkcije.Export;
                            this.EXPORT.EpH_ExportMethodName = "EpH_ExportTxT_UNI_DGV";
                            this.EXPORT.EpH_ExportMethod(EpH_ExportType.CSV);
                        }
                        else
                        {
                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(base.GetTekstPoruke(3788));
                        }
                    }
                    else
                    {
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(base.GetTekstPoruke(7647));
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Excel export: EXPORT_EpH_StartExport adds a title row naming the last action and tab,
        /// then the child's extra rows.
        /// </summary>
        private void ExportToExcel()
        {
            if (!this.DesignMode)
            {
                try
                {
                    this.EXCEL_AKCIJA = EpH_TipExcelAkcije.Nema;            //ONEMOGUCEN IZVOZ A NIJE URADJENA KONTROLA
                    if (this.IZVRSENA_KONTROLA_ISPRAVNOSTI)
                    {
                        if (this.DGV_IMP.Rows.Count > 0)
                        {
                            this.EXCEL_AKCIJA = EpH_TipExcelAkcije.Export;
                            this.EXPORT.EpH_ExportMethodName = "EpH_ExportExcel_UNI_DGV";
                            this.EXPORT.EpH_ExportMethod(EpH_ExportType.Excel);
                        }
                        else
                        {
                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(base.GetTekstPoruke(3788));
                        }
                    }
                    else
                    {
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(base.GetTekstPoruke(7647));
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Same tests as ExportToExcel but with the RAW export method; StartExport handles it as an
        /// Excel export too.
        /// </summary>
        private void ExportToExcel_RAW()
        {
            if (!this.DesignMode)
            {
                try
                {
                    this.EXCEL_AKCIJA = EpH_TipExcelAkcije.Nema;            //ONEMOGUCEN IZVOZ A NIJE URADJENA KONTROLA
                    if (this.IZVRSENA_KONTROLA_ISPRAVNOSTI)
                    {
                        if (this.DGV_IMP.Rows.Count > 0)
                        {
                            this.EXCEL_AKCIJA = EpH_TipExcelAkcije.Export;
                            this.EXPORT.EpH_ExportMethodName = "EpH_ExportExcel_UNI_DGV_RAW";
                            this.EXPORT.EpH_ExportMethod(EpH_ExportType.Excel);
                        }
                        else
                        {
                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(base.GetTekstPoruke(3788));
                        }
                    }
                    else
                    {
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(base.GetTekstPoruke(7647));
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// GetClipboardContent copies the selected cells, so for the copy the grid is switched to
        /// multi-select and fully selected. Afterwards it goes back to single select with the first
        /// row selected.
        /// </summary>
        private void CopyToClipboard()
        {
            if (!this.DesignMode)
            {
                try
                {
                    if (this.DGV_IMP.Rows.Count > 0)
                    {
                        try
                        {
                            this.DGV_IMP.MultiSelect = true;
                            this.DGV_IMP.SelectAll();

                            //TUCE SE SA DATAGRID VIEW SE DOBIJA I HEADER
                            Clipboard.SetDataObject(this.DGV_IMP.GetClipboardContent());
                            this.DGV_IMP.MultiSelect = false;
                            try
                            {
                                this.DGV_IMP.EpH_SetSpecificRow(0, 0);
                            }
                            catch
                            {
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(base.GetTekstPoruke(138));
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Shows the import log dialog for the active form's ID only when the dialog's start check
        /// passes. The using block disposes it after the modal dialog closes.
        /// </summary>
        private void LogFilePreview()
        {
            using (EpH_ImportExcelLogPreview fm = new EpH_ImportExcelLogPreview(BibliotekaKlasa.EpAplUtilities.ACTIVEFORM_DATA.FORM_ID))
            {
                if (fm.IspunjenPreduslovZaStartovanje)//OVDE SE RADE PROVERE ZA STARTOVANJE FORME zbog occurs exception
                {
                    fm.ShowDialog(this);
                }
            }
        }

        //GRID KOONTROLE
        //KORISTI SE OVO ZA DUGMIC KOJI SE NALAZI SAMO ZA KOLONU COUNT DA BI SE KROZ AUTOSIZE KOLONE POMERALI
        private void DGV_IMP_Scroll(object sender, ScrollEventArgs e)
        {
            // On a horizontal scroll only the header strip is invalidated, so the custom-painted
            // header rows are redrawn at the new offset.
            if (!this.DesignMode)
            {
                try
                {
                    if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                    {
                        Rectangle rectangle = new Rectangle(this.DGV_IMP.ClientRectangle.X, this.DGV_IMP.ClientRectangle.Y, this.DGV_IMP.ClientRectangle.Width, this.DGV_IMP.ColumnHeadersHeight);
                        this.DGV_IMP.Invalidate(rectangle);
                    }
                }
                catch
                {
                }
            }
        }

        //MULTI HEADER
        private void DGV_IMP_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A single left click goes to the collapse-box handling and, for text columns, makes
            // the clicked column the locate column. Double clicks and other buttons do nothing
            // here.
            if (!this.DesignMode)
            {
                try
                {
                    //AKO JE KLIKNUT NA EXPAND COLLAPSE KOLONE
                    if ((e.Clicks == 1) && (e.Button == MouseButtons.Left))//DA SE NE BI IZVRSILO KADA SE RADI SELECT KOLONE
                    {
                        this.DGV_IMP.EpH_DGV_ColumnCollapseExpandBoxMouseClick(e);

                        //ZA POZICIONIRANJE
                        if (this.DGV_IMP.Columns[e.ColumnIndex] is EpDGV_TextBoxColumn)
                        {
                            this.LOCIRAJ.SetHeaderText(BazneKlase.BazneFunkcije.bfMojCaption("3237") + "-" + this.DGV_IMP.Columns[e.ColumnIndex].HeaderText);
                            this.LOCIRAJ.ColumnForLocate = this.DGV_IMP.Columns[e.ColumnIndex].Name;
                        }
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Paints header cells in the multi-row or single-row dark style, and body cells by stage:
        /// after a write the kUPI status column gets its color mark; after a check the kIMP status
        /// column does, and columns tagged 100 are tinted. Error message cells get a marker and
        /// checkbox cells an image. Exceptions are swallowed, so one bad cell does not stop
        /// painting.
        /// </summary>
        private void DGV_IMP_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    if (e.RowIndex < 0)
                    {
                        if (this.EpH_HEADERS.Count > 0)
                        {
                            this.DGV_IMP.EpH_CustomPaintColumnMultiHeaderDark(e, this.EpH_HEADERS);
                        }
                        else
                        {
                            this.DGV_IMP.EpH_CustomPaintColumnHeaderDark(e, this.EpH_HEADERS);
                        }
                    }
                    else
                    {
                        if (this.DGV_IMP.Columns[e.ColumnIndex].DefaultCellStyle.Tag != null)
                        {
                            if (this.DGV_IMP.Columns[e.ColumnIndex].DefaultCellStyle.Tag is EpH_ExportToAnyTagState)
                            {
                                // Columns whose style Tag is Kolona_Bulk are drawn in
                                // LightSteelBlue with black text.
                                if ((EpH_ExportToAnyTagState)this.DGV_IMP.Columns[e.ColumnIndex].DefaultCellStyle.Tag == EpH_ExportToAnyTagState.Kolona_Bulk)//KOLONA ZA BULK SECE SE I TAKAV NACIN STILIZOVANJA
                                {
                                    this.DGV_IMP.EpH_CellPaintingCustomColor(e, DGV_IMP.Columns[e.ColumnIndex].Name, Color.LightSteelBlue, Color.Black);
                                }
                            }
                        }

                        if (this.ZAVRSEN_UPIS_U_BAZU)
                        {
                            if (this.DGV_IMP.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == this.kUPI_RowStatus.Name)
                            {
                                // The formatted status picks the color by index: "3" gives Orange,
                                // "2" Crimson.
                                short _Status = this.DGV_IMP.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.AspToInt16();
                                Color _Color = this.STATUS_COLORS[_Status];

                                this.DGV_IMP.EpH_TextBoxCellPaintingStatusWithColorMark(e, this.kUPI_RowStatus.Name, _Color);
                            }
                        }
                        else
                        {
                            if (this.IZVRSENA_KONTROLA_ISPRAVNOSTI)
                            {
                                if (this.DGV_IMP.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == this.kIMP_RowStatus.Name)
                                {
                                    int _Status = this.DGV_IMP.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.AspToInt32();
                                    Color _Color = this.STATUS_COLORS[_Status];

                                    this.DGV_IMP.EpH_TextBoxCellPaintingStatusWithColorMark(e, this.kIMP_RowStatus.Name, _Color);
                                }

                                if (this.DGV_IMP.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Tag.AspToInt32() == 100)//SPORE KOLONE U MULTIHEADERU
                                {
                                    this.DGV_IMP.EpH_CellPaintingCustomColor(e, this.DGV_IMP.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name, ControlPaint.Light(Color.Crimson), Color.Black);
                                }
                            }
                        }

                        // Error message cells of either stage get a crimson tooltip marker;
                        // DGV_IMP_CellDoubleClick opens their full text.
                        string _currentColumnName = this.DGV_IMP.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name;
                        if (this.kUPI_ErrorMessage != null && _currentColumnName == this.kUPI_ErrorMessage.Name
                            || this.kIMP_ErrorMessage != null && _currentColumnName == this.kIMP_ErrorMessage.Name
                           )
                        {
                            bool _isUPI = !(this.kUPI_ErrorMessage == null);
                            bool _isIMP = !(this.kIMP_ErrorMessage == null);
                            if (!_isUPI && !_isIMP) return;

                            this.DGV_IMP.EpH_CustomPaintCellToolTipMark(e, Color.Crimson);
                        }

                        if (this.DGV_IMP.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn is EpDGV_CheckBoxColumn)
                        {
                            this.DGV_IMP.EpH_CheckBoxCellPaintingImage(e, this.DGV_IMP.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name, global::evveVel.Properties.Resources.AspOkRed);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        //TOOLTIP
        private void DGV_IMP_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Shows the legend tooltip at the bottom right of the status header. The early return
            // compares the hovered column's header rectangle with the stored one, so moving within
            // that column, header or cells, leaves the tooltip as it is. Any other column resets
            // the rectangle and hides the tooltip.
            if (!this.DesignMode)
            {
                try
                {
                    if (this.rcCurrentCell.Equals(this.DGV_IMP.GetCellDisplayRectangle(e.ColumnIndex, -1, true)))
                    {
                        return;
                    }

                    if (e.RowIndex == -1 && this.DGV_IMP.Columns[e.ColumnIndex].Name == this.toolTipColumnName)
                    {
                        this.rcCurrentCell = this.DGV_IMP.GetCellDisplayRectangle(e.ColumnIndex, -1, true);
                        this.CTT.Show(" ", this.DGV_IMP, new Point(rcCurrentCell.Right, rcCurrentCell.Bottom));
                    }
                    else
                    {
                        this.rcCurrentCell = Rectangle.Empty;
                        this.CTT.Hide(this.DGV_IMP);
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Leaving a cell forgets the stored rectangle and hides the tooltip, so entering the
        /// status header again shows it again.
        /// </summary>
        private void DGV_IMP_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    this.rcCurrentCell = Rectangle.Empty;
                    this.CTT.Hide(this.DGV_IMP);
                }
                catch
                {
                }
            }
        }

        private void DGV_IMP_MouseDown(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// In checkbox columns, header clicks and read-only cells are ignored; every other press
        /// goes to the grid's EpH_CellMouseDown handling.
        /// </summary>
        private void DGV_IMP_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!this.DesignMode)
            {
                if (this.DGV_IMP.Columns[e.ColumnIndex] is EpDGV_CheckBoxColumn)
                {
                    if (e.RowIndex >= 0)
                    {
                        if (this.DGV_IMP.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                this.DGV_IMP.EpH_CellMouseDown(e);
            }
        }
        private void DGV_IMP_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Opens the full text of an error message cell only when TextRenderer measures it wider
        /// than its column, for example a 350-pixel text in a 200-pixel column.
        /// </summary>
        private void DGV_IMP_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                string _currentColumnName = this.DGV_IMP.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name;
                if (this.kUPI_ErrorMessage != null && _currentColumnName == this.kUPI_ErrorMessage.Name
                    || this.kIMP_ErrorMessage != null && _currentColumnName == this.kIMP_ErrorMessage.Name
                   )
                {
                    bool _isUPI = !(this.kUPI_ErrorMessage == null);
                    bool _isIMP = !(this.kIMP_ErrorMessage == null);
                    if (!_isUPI && !_isIMP) return;

                    DataGridViewCell _Cell_Summary = this.DGV_IMP.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (_Cell_Summary.Value != null)
                    {
                        //TEXTRENDERER JE ONAJ KOJI SE KORISTI U TEXTBOXCELLverziji od MS windows formsa. 
                        //   MeasureText daje propisnu meru za tekst u pikselima tako da se ona moze porediti sa darim pikselima srine celije
                        if (TextRenderer.MeasureText(_Cell_Summary.Value.ToString(), _Cell_Summary.Style.Font).Width > _Cell_Summary.OwningColumn.Width)
                        {
                            using (EpH_DataGridViewToolTipForm fm = new EpH_DataGridViewToolTipForm(_Cell_Summary))
                            {
                                fm.ShowDialog(this);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Metodi za EXPORT
        /// <summary>
        /// Prepares each export run. The grid defaults to EXPORT.DGV or else DGV_IMP. For a
        /// template, the hidden template grid is used unless POPUNJEN_TEMPLATE asks for the data
        /// grid, and grouped columns are expanded. For an Excel export, the file takes the form's
        /// title and gets a title row naming the last action and tab.
        /// </summary>
        private void EXPORT_EpH_StartExport(object sender, EpH_StartExportEventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    this.molimSacekajte1.Visible = true;//MORA JER RADI NA UI THREAD

                    e.EpH_DGV = this.EXPORT.DGV == null ? this.DGV_IMP : this.EXPORT.DGV;
                    e.EpH_OpenExcelAutomatically = false;

                    switch (this.EXCEL_AKCIJA)
                    {
                        case EpH_TipExcelAkcije.Template:
                            e.EpH_DGV = this.DGV_TMP;
                            e.EpH_BrojRedovaZaglavlja = this.EpH_HEADERS.EpH_DGV_HeaderRowsCount;
                            e.EpH_RowZaglavljaHeight = this.EpH_HEADERS.EpH_DGV_HeaderRowHeight;
                            this.GCC.COLLAPSE = false;

                            if (this.POPUNJEN_TEMPLATE)
                            {
                                e.EpH_DGV = this.DGV_IMP;
                            }

                            // The single extra value is true when no multi-row header is defined.
                            e.EpH_DODATNI_PODACI = new object[] { this.EpH_HEADERS.Count != 0 ? false : true };
                            e.EpH_FILE_NAME = "TEMPLATE";
                            break;

                        case EpH_TipExcelAkcije.Export:
                            if (e.EXPORT_TYPE == EpH_ExportType.Excel)
                            {
                                e.EpH_FILE_NAME = this.Text;
                                this.GCC.COLLAPSE = false;
                                e.EpH_RowZaglavljaHeight = this.EpH_HEADERS.EpH_DGV_HeaderRowHeight;
                                e.EpH_BrojRedovaZaglavlja = this.EpH_HEADERS.EpH_DGV_HeaderRowsCount;

                                string _TabName = this.TAB_CTRL.SelectedTab.Text;
                                // The title uses the write button's text once a write has finished
                                // and the check button's text otherwise, followed by " - " and the
                                // tab name.
                                string _ImportTipNaziv = (this.ZAVRSEN_UPIS_U_BAZU ? this.butUpisUBazu.Text : this.butKontrolaIspravnosti.Text) + " - " + _TabName;

                                e.EpH_REDOVI_ZAGLAVLJA.Add(_ImportTipNaziv);

                                EpH_ImportExcelDodatniRedoviZaglavljaExportEventArgs EA = new EpH_ImportExcelDodatniRedoviZaglavljaExportEventArgs(e.EpH_REDOVI_ZAGLAVLJA);
                                this.OnEpH_ImportExcelDodatniRedoviZaglavljaExport(this, EA);
                            }
                            else
                            {
                                e.EpH_FILE_NAME = "EXPORT";
                            }
                            break;
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// After a template export, the export helper is pointed back at DGV_IMP and the
        /// filled-template flag is cleared. The wait control is hidden for every action.
        /// </summary>
        private void EXPORT_EpH_StopExport(object sender, EpH_StopExportEventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    if (this.EXCEL_AKCIJA == EpH_TipExcelAkcije.Template)
                    {
                        this.EXPORT.DGV = this.DGV_IMP;
                        this.POPUNJEN_TEMPLATE = false;
                    }
                    else if (this.EXCEL_AKCIJA == EpH_TipExcelAkcije.Export)
                    {

                    }

                    this.molimSacekajte1.Visible = false;
                }
                catch
                {
                }
            }
        }
        #endregion

        #region Metodi za IMPORT
        /// <summary>
        /// Binding held while an import runs, so a cancelled import can restore it.
        /// </summary>
        private object PomDatasource = null;
        /// <summary>
        /// Table read from Excel. Import_BGW_LocalWorkInitializeEvent takes its row count for every
        /// operation, so the check and the write rely on an earlier import.
        /// </summary>
        private DataTable DT_EXCEL_SOURCE = null;
        /// <summary>
        /// Typed clone of the Excel table that receives the converted rows.
        /// </summary>
        private DataTable DT_UCITANI_BGW = null;
        /// <summary>
        /// Column definitions from the child, indexed by cell position while rows are converted.
        /// </summary>
        private EpH_ImportExcelFormatImportTableEventArgs EA_FORMAT = null;
        /// <summary>
        /// Clears the previous import state and tells the helper the header layout: a 3-row header
        /// gives the extra data {2, 3}, and no multi-row header gives {0, 1}. The grid is unbound
        /// for the duration, and its binding is kept in PomDatasource.
        /// </summary>
        private void IMPORT_EpH_StartImport(object sender, EpH_StartImportEventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    //RESET DEFAULT VREDNOSTI
                    this.DT_EXCEL_SOURCE = null;
                    this.DT_UCITANI_BGW = null;
                    this.EA_FORMAT = null;
                    this.importedFileName = "";

                    //PRE ZAPOCINJANJA IMPORTA FORMIRANJE PROKSLEDJIVANJA BAZNE TABELE ZA IMPORT
                    e.EpH_DGV = null;
                    int _JeKolekcijaOdDva_Redakrohedera = (this.EpH_HEADERS.Count > 0 ? this.EpH_HEADERS.EpH_DGV_HeaderRowsCount - 1 : 0);
                    int _JeKolekcija = (this.EpH_HEADERS.Count > 0 ? this.EpH_HEADERS.EpH_DGV_HeaderRowsCount : 1);//ZA SNIMANJE ZA OTVARANJE NA OVOM

                    e.EpH_DODATNI_PODACI = new object[] { _JeKolekcijaOdDva_Redakrohedera, _JeKolekcija };

                    this.PomDatasource = this.DGV_IMP.DataSource;
                    this.DGV_IMP.DataSource = null;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Receives the table that was read. On cancel, the previous binding comes back and the
        /// helper's message is shown. Otherwise the table is trimmed to the template's columns,
        /// retyped from the child's definitions and filled row by row by the background worker as
        /// operation 0.
        /// </summary>
        private void IMPORT_EpH_StopImport(object sender, EpH_StopImportEventArgs e)
        {
            if (!this.DesignMode)
            {
                if (e.EpH_Cancel)//nesto se nije dobro zavrsilo
                {
                    try
                    {
                        //KADA NE ZAREALUJE IMPORT POSTAVLJA SE DS NA STARO
                        if (this.PomDatasource != null)
                        {
                            this.DGV_IMP.DataSource = this.PomDatasource;
                        }
                    }
                    catch
                    {
                    }

                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(e.EpH_StopPoruka);
                }
                else
                {
                    try
                    {
                        if (e.DATA_TABLE != null)
                        {
                            // A first column named "o" (trimmed, any case), matching the checkbox
                            // column's header, is dropped so the remaining columns line up with
                            // the template.
                            try
                            {
                                //IZBACUJJE SVE OSIM LAST COUNT KOLONE I BRISANJE KOLONA KOJE NISU IEMENA KOLONA TEMPLATE
                                if (e.DATA_TABLE.Columns[0].ColumnName.Trim().ToLower() == "o")
                                {
                                    e.DATA_TABLE.Columns.RemoveAt(0);
                                }
                            }
                            catch
                            {
                            }

                            // Extra columns beyond TEMPLATE_COLUMNS_COUNT are removed from the
                            // end. A table with fewer columns is left for the branches below to
                            // handle.
                            while (e.DATA_TABLE.Columns.Count > this.TEMPLATE_COLUMNS_COUNT)
                            {
                                e.DATA_TABLE.Columns.RemoveAt(this.TEMPLATE_COLUMNS_COUNT);
                            }

                            //REINT LISTE ID-EVA LISTE ARTIKALA ZA OBRADU, PROCITANE KOLONE IZ TEMPLATE I OBJEKAT FORMATA
                            this.LISTA_ARTIKALA = new List<int>();
                            this.COLUMNS_FROM_TEMPLATE = new List<EpH_DataTableColumnProperties>();
                            this.EA_FORMAT = new EpH_ImportExcelFormatImportTableEventArgs(true, this.COLUMNS_FROM_TEMPLATE);
                            this.OnEpImportExcelFormatImportTable(this, EA_FORMAT);

                            // An empty definition list cancels, and the return also skips the
                            // file-name and wait-control updates at the end of this method.
                            if (this.EA_FORMAT.EpColumnsData.Count <= 0)
                            {
                                e.EpH_Cancel = true;
                                return;
                            }

                            //PODESAVANJE TABELE ZA IMPORT SA TABELON IZ EXCEL FILE-A
                            this.DT_EXCEL_SOURCE = e.DATA_TABLE;
                            // The clone copies only the schema; DT_EXCEL_SOURCE keeps the raw
                            // values that the worker converts into it.
                            this.DT_UCITANI_BGW = e.DATA_TABLE.Clone();

                            //IZMENA TABEL ZA IMPORT
                            if (this.EpIzjednacavamKoloneExcel_Template)
                            {
                                foreach (EpH_DataTableColumnProperties item in this.EA_FORMAT.EpColumnsData)
                                {
                                    EpH_DataTableColumnProperties def = (EpH_DataTableColumnProperties)item;

                                    // Missing columns are inserted into both tables at the
                                    // template ordinal, so each raw row's ItemArray lines up by
                                    // position with the clone and with EpColumnsData.
                                    if (this.DT_UCITANI_BGW.Columns.Contains(def.ColumnName.ToLower().Trim()))
                                    {
                                        this.DT_UCITANI_BGW.Columns[def.Ordinal].DataType = def.DataType;
                                        this.DT_UCITANI_BGW.Columns[def.Ordinal].ColumnName = def.ColumnName;
                                    }
                                    else
                                    {
                                        this.DT_UCITANI_BGW.Columns.Add(def.ColumnName, def.DataType).SetOrdinal(def.Ordinal);
                                        this.DT_EXCEL_SOURCE.Columns.Add(def.ColumnName, def.DataType).SetOrdinal(def.Ordinal);
                                    }
                                }
                            }
                            else
                            {
                                // Without column filling, each ordinal must already exist. A
                                // shorter Excel table throws IndexOutOfRangeException, which the
                                // catch reports with its own message.
                                foreach (EpH_DataTableColumnProperties item in this.EA_FORMAT.EpColumnsData)
                                {
                                    EpH_DataTableColumnProperties def = (EpH_DataTableColumnProperties)item;
                                    this.DT_UCITANI_BGW.Columns[def.Ordinal].DataType = def.DataType;
                                    this.DT_UCITANI_BGW.Columns[def.Ordinal].ColumnName = def.ColumnName;
                                }
                            }

                            // Operation 0 routes the worker events to their row-copy branches, and
                            // the loop waits until the completion handler hides the wait control.
                            this.ID_Operacija = 0;
                            this.SetFormControls(false);

                            this.molimSacekajte1.XTip = EpH_MessageBoxTip.Cuvanje;
                            this.molimSacekajte1.Visible = true;
                            while (this.molimSacekajte1.Visible)
                            {
                                Application.DoEvents();
                            }
                        }
                        else
                        {
                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneKlase.BazneFunkcije.dajTextPoruke("3244"));
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception type is compared by name to show a separate message for
                        // index errors. In both cases the grid is unbound.
                        if (ex.GetType().FullName == "System.IndexOutOfRangeException")
                        {
                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(7932));
                        }
                        else
                        {
                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
                        }
                        this.DGV_IMP.DataSource = null;
                    }
                }

                // Reached after both outcomes: the file name is recorded, the held binding is
                // released and the wait control is hidden.
                this.importedFileName = e.IMPORTED_FILE_NAME;
                this.PomDatasource = null;
                this.molimSacekajte1.Visible = false;
            }
        }

        //DEBUG BGW UPIS I KONTROLA
        //===================================================================
        private DateTime BGW_VREME_POCETKA = DateTime.MinValue;
        /// <summary>
        /// Stores the start time that BGW_DebugEnd uses; Debug.WriteLine writes only in builds with
        /// DEBUG defined.
        /// </summary>
        protected void BGW_DebugStart(string akcija)
        {
            this.BGW_VREME_POCETKA = DateTime.Now;
            Debug.WriteLine($">>> [{akcija}] POCETAK: {this.BGW_VREME_POCETKA:HH:mm:ss.fff}");
        }
        /// <summary>
        /// Prints the time since the last BGW_DebugStart, whatever its label: a start at
        /// 10:00:00.000 and an end at 10:00:02.500 print 2.500s.
        /// </summary>
        protected void BGW_DebugEnd(string akcija)
        {
            DateTime _krajVreme = DateTime.Now;
            TimeSpan _trajanje = _krajVreme - BGW_VREME_POCETKA;
            Debug.WriteLine($">>> [{akcija}] POCETAK: {BGW_VREME_POCETKA:HH:mm:ss.fff}");
            Debug.WriteLine($">>> [{akcija}] KRAJ: {_krajVreme:HH:mm:ss.fff} | Trajanje: {_trajanje.TotalSeconds:0.000}s");
        }

        //HISTORY UPIS I KONTROLA
        //=====================================================================
        private int ID_Operacija = -1;
        private string PROCEDURA_ZA_BGW = "";
        private object[,] PARAMETRI_ZA_BGW = null;
        private string BAZA_ZA_BGW = "Hubie";
        /// <summary>
        /// For a check or a write, hands the procedure name, parameters and database to the worker
        /// with no output parameter. For an import nothing is filled in here, because rows are
        /// copied in the local-work handlers.
        /// </summary>
        private void Import_BGW_EpDoWorkEvent(object sender, EpH_DoWorkEventArgs e)
        {
            Debug.WriteLine($">>> EpDoWorkEvent XID_Obrada={this.ID_Operacija}");

            if (ID_Operacija == 1)//KONTROLA ISPRAVNENOSTI PODATAKA
            {
                e.XID_Obrada = 1;

                e.XNazivProcedure = this.PROCEDURA_ZA_BGW;
                e.XParametriProcedure = this.PARAMETRI_ZA_BGW;
                e.XImeBaze = this.BAZA_ZA_BGW;

                e.XOUT_PARAMETER = null;
            }
            else if (ID_Operacija == 2)//UPISIVANJE PODATAKA U BAZU
            {
                e.XID_Obrada = 2;

                e.XNazivProcedure = this.PROCEDURA_ZA_BGW;
                e.XParametriProcedure = this.PARAMETRI_ZA_BGW;
                e.XImeBaze = this.BAZA_ZA_BGW;

                e.XOUT_PARAMETER = null;
            }
        }
        /// <summary>
        /// Sets the item count to the Excel row count for every operation. For an import it also
        /// clears the log and suspends load notifications on the target table until the completion
        /// handler calls EndLoadData.
        /// </summary>
        private void Import_BGW_LocalWorkInitializeEvent(object sender, EpH_LocalWorkInitializeEventArgs e)
        {
            e.XCount = this.DT_EXCEL_SOURCE.Rows.Count;
            e.XID_Obrada = this.ID_Operacija;

            if (this.ID_Operacija == 0)//OPERATION IMPORT
            {
                this.DT_IMPORT_LOG.Clear();
                this.DT_UCITANI_BGW.BeginLoadData();
            }
        }
        /// <summary>
        /// Converts Excel row XCurrent into the typed table. Blank cells become DBNull; decimal
        /// columns are parsed as double with the current culture and converted; boolean columns are
        /// true only for "1", "true" or "da" after trimming and lowercasing. Other values are left
        /// to the row's own type conversion. A row that fails is skipped and logged.
        /// </summary>
        private void Import_BGW_LocalWorkEvent(object sender, EpH_LocalWorkEventArgs e)
        {
            if (this.ID_Operacija == 0)//OPERATION IMPORT
            {
                try
                {
                    object[] _items = this.DT_EXCEL_SOURCE.Rows[(int)e.XCurrent].ItemArray;
                    int citems = _items.Length;
                    for (int i = 0; i < citems; i++)
                    {
                        string value = _items[i].ToString();

                        if (BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(value))
                        {
                            _items[i] = DBNull.Value;
                        }
                        else if (this.EA_FORMAT.EpColumnsData[i].DataType == typeof(decimal))
                        {
                            // A failed parse leaves 0, so "abc" in a decimal column is stored as 0
                            // rather than rejected.
                            double _Value = 0;
                            double.TryParse(value, out _Value);
                            _items[i] = Convert.ToDecimal(_Value);
                        }
                        else if (this.EA_FORMAT.EpColumnsData[i].DataType == typeof(bool))
                        {
                            // " DA " becomes true, while "yes" or "0" becomes false.
                            string trimVal = value.Trim().ToLower();
                            _items[i] = (trimVal == "1" || trimVal == "true" || trimVal == "da");
                        }
                    }

                    DataRow row = this.DT_UCITANI_BGW.NewRow();
                    // Assigning ItemArray converts each value to its column's type. A value that
                    // cannot be converted throws and sends the row to the log.
                    row.ItemArray = _items;

                    this.DT_UCITANI_BGW.Rows.Add(row);
                }
                catch (Exception ex)
                {
                    // Log the import error
                    try
                    {
                        object[] _errorItems = this.DT_EXCEL_SOURCE.Rows[(int)e.XCurrent].ItemArray;
                        DataRow logRow = this.DT_IMPORT_LOG.NewRow();
                        // The log row number is 1-based. The first two raw cells are logged as
                        // code and name, or as empty strings when the row is shorter.
                        logRow["RedBroj"] = (int)e.XCurrent + 1;
                        logRow["Sifra_Prikaz"] = _errorItems.Length > 0 ? _errorItems[0].ToString() : "";
                        logRow["Naziv"] = _errorItems.Length > 1 ? _errorItems[1].ToString() : "";
                        logRow["IsError"] = true;
                        logRow["Opis"] = ex.Message;
                        this.DT_IMPORT_LOG.Rows.Add(logRow);
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Builds the progress text and updates the status bar. Import shows the current row. Check
        /// and write split UserState on "~^" into GUID, count, correct and disputed:
        /// "g~^100~^95~^5" shows 95 correct and 5 disputed, and a write also shows 100 in the first
        /// panel. A missing or short state leaves things unchanged.
        /// </summary>
        private void Import_BGW_EpProgressChangedEvent(object sender, EpH_ProgressChangedEventArgs e)
        {
            if (ID_Operacija == 0)//OPERATION IMPORT
            {
                string _poruka = "";
                _poruka = this.progressPoruka;
                // With a template "% / & $" at row 250 of 1000 the text becomes "250 / 1000 "
                // followed by the addition text.
                _poruka = _poruka.EpH_ToStringReplaceChar("%", e.XCurrent.ToString()).EpH_ToStringReplaceChar("&", e.XCount.ToString()).EpH_ToStringReplaceChar("$", this.lexDodatakProgresPoruke);
                e.XProgressMessage = _poruka;

                this.RefreshStatusBar(BibliotekaKlasa.AspExt.AspToInt32(e.XCurrent), null, null);
            }
            else//OPERATION KONTROLA ILI UPIS
            {
                if (ID_Operacija == 1)//OPERATION kONTROLA
                {
                    try
                    {
                        //KADA USER STATE NIJE PRIMLJEN
                        if (e.UserState == null)
                        {
                            return;
                        }

                        //PREPOZNAJE SE DA LI JE OD KONTROLE ILI SAMO LOKALNOG RADA PA SE INCA NIJE FORMIRAO XERROMESSAGESQL
                        string _userState = e.UserState.ToString();
                        if (BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(_userState))
                        {
                            return;
                        }

                        // "~^" is the same delimiter set as the wait control's default progress
                        // delimiter in InitializeComponent.
                        string[] _user = _userState.Split(new string[] { "~^" }, StringSplitOptions.None);

                        //NA 0 MESTU JE GUID SA KOJIM SE IDENTIFIKUJE TABELA PRIVREMENA
                        string _guid = _user[0].Trim();
                        string _count = _user[1].Trim();
                        string _ispravni = _user[2].Trim();
                        string _sporni = _user[3].Trim();

                        //FORMIRANJE PORUKE        
                        string _poruka = "";
                        _poruka = this.progressPoruka;
                        _poruka = _poruka.EpH_ToStringReplaceChar("%", e.XCurrent.ToString()).EpH_ToStringReplaceChar("&", e.XCount.ToString()).EpH_ToStringReplaceChar("$", this.lexDodatakProgresPoruke);

                        //BLOK ZA STATUS
                        this.RefreshStatusBar(null, _ispravni.AspToInt32(), _sporni.AspToInt32());

                        e.XProgressMessage = _poruka;
                    }
                    catch
                    {
                    }
                }
                else if (ID_Operacija == 2)//OPERATION UPIS
                {
                    try
                    {
                        //KADA USER STATE NIJE PRIMLJEN
                        if (e.UserState == null)
                        {
                            return;
                        }

                        //PREPOZNAJE SE DA LI JE OD KONTROLE ILI SAMO LOKALNOG RADA PA SE INCA NIJE FORMIRAO XERROMESSAGESQL
                        string _userState = e.UserState.ToString();
                        if (BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(_userState))
                        {
                            return;
                        }

                        string[] _user = _userState.Split(new string[] { "~^" }, StringSplitOptions.None);

                        //NA 0 MESTU JE GUID SA KOJIM SE IDENTIFIKUJE TABELA PRIVREMENA
                        string _guid = _user[0].Trim();
                        string _count = _user[1].Trim();
                        string _ispravni = _user[2].Trim();
                        string _sporni = _user[3].Trim();

                        //FORMIRANJE PORUKE        
                        string _poruka = "";
                        _poruka = this.progressPoruka;
                        _poruka = _poruka.EpH_ToStringReplaceChar("%", e.XCurrent.ToString()).EpH_ToStringReplaceChar("&", e.XCount.ToString()).EpH_ToStringReplaceChar("$", this.lexDodatakProgresPoruke);

                        //BLOK ZA STATUS
                        //Prvi prolaz i drugi prolaz                        
                        this.RefreshStatusBar(_count.AspToInt32(), _ispravni.AspToInt32(), _sporni.AspToInt32());

                        e.XProgressMessage = _poruka;
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Finishes each background step on the UI side. The wait control is hidden, switched to
        /// its processing look and shown again while results are bound. The finally block hides it,
        /// resets ID_Operacija to -1 and re-enables the controls, with or without an exception.
        /// </summary>
        private void Import_BGW_RunWorkerCompletedEvent(object sender, EpH_RunWorkerCompletedEventArgs e)
        {
            this.molimSacekajte1.Visible = false;
            this.molimSacekajte1.XTip = EpH_MessageBoxTip.ObradaPodataka;
            this.molimSacekajte1.Visible = true;

            try
            {
                if (ID_Operacija == 0)//OPERATION IMPORT
                {
                    // Ends the bulk load started in LocalWorkInitialize, then adds the three
                    // status columns and, inside a second load block, gives every row status 1, an
                    // empty message and a check mark.
                    this.DT_UCITANI_BGW.EndLoadData();

                    this.DT_UCITANI_BGW.Columns.Add("RowStatus", typeof(int));
                    this.DT_UCITANI_BGW.Columns.Add("ErrorMessage", typeof(string));

                    this.DT_UCITANI_BGW.Columns.Add("Oznaci", typeof(bool));
                    this.DT_UCITANI_BGW.BeginLoadData();

                    foreach (System.Data.DataRow dr in this.DT_UCITANI_BGW.Rows)
                    {
                        dr["RowStatus"] = 1;
                        dr["ErrorMessage"] = "";
                        //
                        dr["Oznaci"] = true;
                    }
                    this.DT_UCITANI_BGW.EndLoadData();

                    // Formatting with the new table clears any earlier check and write columns
                    // when the table has rows. The table is bound only when it is not empty.
                    this.Format_DGV_IMP(this.DT_UCITANI_BGW);

                    if (DT_UCITANI_BGW.Rows.Count > 0)
                    {
                        this.DGV_IMP.DataSource = DT_UCITANI_BGW.DefaultView;
                    }
                    else
                    {
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneKlase.BazneFunkcije.dajTextPoruke("3645"));
                    }

                    // Rows that failed conversion are listed in a resizable dialog. Its first grid
                    // gets crimson error marks and a double click that opens the full description.
                    if (this.DT_IMPORT_LOG.Rows.Count > 0)
                    {
                        using (EpH_DGV_MessageBox summary = new EpH_DGV_MessageBox(this.DT_IMPORT_LOG, this.Text + " - " + base.GetTextLekseme(20054), base.GetTextLekseme(14180)))
                        {
                            summary.EpForceDGV_MessageBoxColumnList += summary_EpForceDGV_MessageBoxColumnList;
                            summary.MaximizeBox = true;
                            summary.FormBorderStyle = FormBorderStyle.Sizable;
                            summary.MinimumSize = new Size(639, 423);
                            try
                            {
                                IEnumerable<Control> _nadjeno1 = summary.EpH_GetAll_I(typeof(DataGridView));
                                if (_nadjeno1.Count() > 0)
                                {
                                    if (_nadjeno1.First() is DataGridView)
                                    {
                                        ((DataGridView)_nadjeno1.First()).ColumnHeadersHeight = 23;
                                        ((DataGridView)_nadjeno1.First()).CellPainting += summary_CellPainting;
                                        ((DataGridView)_nadjeno1.First()).CellDoubleClick += summary_CellDoubleClick;
                                    }
                                }
                            }
                            catch
                            {
                            }
                            summary.ShowDialog(this);
                        }
                    }

                    BGW_DebugEnd("IMPORT");

                    this.RefreshStatusBar(this.DT_UCITANI_BGW.Rows.Count, null, null);
                }
                else if (ID_Operacija == 1)//OPERATION KONTROLA
                {
                    // The check result and SQL error are kept, and the grid is rebound only when a
                    // result arrived. A missing result, or any row with status 2, gives the error
                    // message instead of the info message.
                    this.DS_KONTROLA_UPIS = e.DS_EI;
                    this.DS_ERROR_MESSAGE_KONTROLA = e.XErrorMessageSQL;

                    if (this.DS_KONTROLA_UPIS != null)
                    {
                        this.Format_DGV_IMP_PosleKontrole(this.DS_KONTROLA_UPIS);
                    }

                    if (this.DaLiImaSpornihKontrola(this.DS_KONTROLA_UPIS))
                    {
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(6965));
                    }
                    else
                    {
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(base.GetTekstPoruke(6964));
                    }

                    EpH_ImportExcelAfterActionEventArgs EA = new EpH_ImportExcelAfterActionEventArgs(this.DS_KONTROLA_UPIS, EpH_Import_Button_Action.Kontrola);
                    this.OnEpImportExcelAfterAction(this, EA);

                    BGW_DebugEnd("KONTROLA");

                    this.RefreshStatusBarPosleKompletiranja(this.DS_KONTROLA_UPIS);
                }
                else if (ID_Operacija == 2)//OPERATION UPIS
                {
                    // Tracks whether a non-empty result was shown. If none was shown and there was
                    // no SQL error, a failure message follows.
                    bool _PrikazanAni1Record = false;

                    if (!BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(e.XErrorMessageSQL))
                    {
                        // A SQL error replaces the "$" marker with a failure line and adds the
                        // error text; the grid keeps its check layout.
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(this.PORUKA_MASOVNI_UPIS.EpH_ToStringReplaceChar("$", "\n" + base.GetTekstPoruke(3338)) + "\n" + e.XErrorMessageSQL);
                    }
                    else
                    {
                        if (e.DS_EI != null)
                        {
                            if (e.DS_EI.Tables.Count > 0)
                            {
                                if (e.DS_EI.Tables[0].Rows.Count > 0)
                                {
                                    // Binding the write result creates the kUPI columns, and from
                                    // then on ZAVRSEN_UPIS_U_BAZU reads true.
                                    this.Format_DGV_IMP_PosleUpisaUBazu(e.DS_EI.Copy());

                                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(this.PORUKA_MASOVNI_UPIS.EpH_ToStringReplaceChar("$", "\n" + base.GetTekstPoruke(3646) + "\n" + base.GetTekstPoruke(7705)));
                                    _PrikazanAni1Record = true;
                                }
                            }
                        }

                        //NIJE UPISAN A NEMAMO EXSEPCIJU KOJU JE PROHVATIO SQL, KOJU BI VRACO SQL
                        if (!_PrikazanAni1Record)
                        {
                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(this.PORUKA_MASOVNI_UPIS.EpH_ToStringReplaceChar("$", "\n" + base.GetTekstPoruke(3338)));
                        }
                    }


                    BGW_DebugEnd("UPIS U BAZU");
                    this.RefreshStatusBarPosleKompletiranja(e.DS_EI);
                }
            }
            catch (Exception ex)
            {
                if (ex.GetType().FullName == "System.IndexOutOfRangeException")
                {
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(7932));
                }
                else
                {
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
                }

                // Only a failed import unbinds the grid; a failed check or write keeps the
                // previous rows.
                if (e.XID_Obrada == 0)//OPERATION IMPORT
                {
                    this.DGV_IMP.DataSource = null;
                }
            }
            finally
            {
                this.PomDatasource = null;
                this.molimSacekajte1.Visible = false;
                this.ID_Operacija = -1;
                this.SetFormControls(true);
            }

            // Once finally has hidden the wait control, this loop ends at once unless something
            // showed the control again.
            while (this.molimSacekajte1.Visible)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// In the import log dialog, a double click on the description column opens the full text,
        /// without the width test used in the main grid.
        /// </summary>
        private void summary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == dgv.EpH_GetColumnByDataPropertyName("Opis").Name)
                {
                    DataGridViewCell _Cell_Summary = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    using (EpH_DataGridViewToolTipForm fm = new EpH_DataGridViewToolTipForm(_Cell_Summary))
                    {
                        fm.ShowDialog(this);
                    }
                }
            }
        }
        /// <summary>
        /// In the import log dialog, paints the error flag as a crimson checkbox and puts a tooltip
        /// marker on the description column.
        /// </summary>
        private void summary_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            if (dgv != null)
            {
                try
                {
                    if (e.RowIndex >= 0)
                    {
                        if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == dgv.EpH_GetColumnByDataPropertyName("IsError").Name)
                        {
                            dgv.EpH_CheckBoxCellPaintingColored(e, dgv.EpH_GetColumnByDataPropertyName("IsError").Name, Color.Crimson);
                        }
                        else if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == dgv.EpH_GetColumnByDataPropertyName("Opis").Name)
                        {
                            dgv.EpH_CustomPaintCellToolTipMark(e, Color.Crimson);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Replaces the dialog's column list with a fixed set: error flag, code (captioned by
        /// Artikal_Caption), name, description and a hidden row number. Each of these is resizable
        /// and sortable.
        /// </summary>
        private void summary_EpForceDGV_MessageBoxColumnList(object sender, EpForceDGV_MessageBoxColumnEventArgs e)
        {
            e.FORCE_COLUMNS_LIST.Clear();

            EpDGV_CheckBoxColumn _Col = new EpDGV_CheckBoxColumn(base.GetTextLekseme(11531), 40, "IsError");
            _Col.Resizable = DataGridViewTriState.True;
            _Col.SortMode = DataGridViewColumnSortMode.Automatic;
            e.FORCE_COLUMNS_LIST.Add(_Col);

            EpDGV_TextBoxColumn _Col1 = new EpDGV_TextBoxColumn(this.Artikal_Caption, 80, false, "Sifra_Prikaz");
            _Col1.MinimumWidth = 120;
            _Col1.Resizable = DataGridViewTriState.True;
            _Col1.SortMode = DataGridViewColumnSortMode.Automatic;
            e.FORCE_COLUMNS_LIST.Add(_Col1);

            _Col1 = new EpDGV_TextBoxColumn(base.GetTextLekseme(26), 120, true, "Naziv");
            _Col1.MinimumWidth = 120;
            _Col1.Resizable = DataGridViewTriState.True;
            _Col1.SortMode = DataGridViewColumnSortMode.Automatic;
            e.FORCE_COLUMNS_LIST.Add(_Col1);

            _Col1 = new EpDGV_TextBoxColumn(base.GetTextLekseme(28), 120, true, "Opis");
            _Col1.MinimumWidth = 120;
            _Col1.Resizable = DataGridViewTriState.True;
            _Col1.SortMode = DataGridViewColumnSortMode.Automatic;
            e.FORCE_COLUMNS_LIST.Add(_Col1);

            _Col1 = new EpDGV_TextBoxColumn("RedBroj", 30, false, "RedBroj");
            _Col1.Visible = false;
            _Col1.Resizable = DataGridViewTriState.True;
            _Col1.SortMode = DataGridViewColumnSortMode.Automatic;
            e.FORCE_COLUMNS_LIST.Add(_Col1);
        }
        #endregion

        //CARD BULK COPY
        //======================================================================
        protected Guid EpH_BulkCopyIzDataView(DataView dv, string imeBaze, string destinationTableName, string bulkGuidColumnName)
        {
            return this.EpH_BulkCopyIzDataView(dv, imeBaze, destinationTableName, bulkGuidColumnName, new List<string> { "RowStatus", "ErrorMessage", "Oznaci", "Pk_id", "DaliGreska", "Fk_Bulk" });
        }
        /// <summary>
        /// Copies the view's rows to destinationTableName and returns the GUID stamped on them. It
        /// returns Guid.Empty for a null or empty view, blank names, no connection string, or any
        /// failure, which is shown to the user. A null ignore list falls back to the default set.
        /// </summary>
        protected Guid EpH_BulkCopyIzDataView(DataView dv, string imeBaze, string destinationTableName, string bulkGuidColumnName, List<string> ignoreColumns)
        {
            if (dv == null) { return Guid.Empty; }
            if (BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(imeBaze)) { return Guid.Empty; }
            if (BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(destinationTableName)) { return Guid.Empty; }
            if (BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(bulkGuidColumnName)) { return Guid.Empty; }
            if (dv.Count == 0) { return Guid.Empty; }

            if (ignoreColumns == null)
            {
                ignoreColumns = new List<string> { "RowStatus", "ErrorMessage", "Oznaci", "Pk_id", "DaliGreska", "Fk_Bulk" };
            }

            string val = AppSettingsHelper.FormirajKonekcioniStringZaBazu(imeBaze);
            if (BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(val)) { return Guid.Empty; }

            Guid guid = Guid.NewGuid();
            try
            {
                // Only rows visible through the view, in its sort order, are imported into a clone
                // of the schema. A missing GUID column is added, and the new GUID is set as that
                // column's DefaultValue before the rows are imported.
                DataTable clonTbl = dv.Table.Clone();

                if (!clonTbl.Columns.Contains(bulkGuidColumnName))
                {
                    clonTbl.Columns.Add(bulkGuidColumnName, typeof(Guid));
                }

                clonTbl.Columns[bulkGuidColumnName].DefaultValue = guid;
                clonTbl.BeginLoadData();

                for (int i = 0; i < dv.Count; i++)
                {
                    clonTbl.ImportRow(dv[i].Row);
                }
                clonTbl.EndLoadData();

                using (SqlConnection sqlConnection = new SqlConnection(val))
                {
                    sqlConnection.Open();

                    // KeepNulls sends DBNull as null instead of letting the destination apply its
                    // column defaults. A timeout of 0 means no time limit, and 5000-row batches
                    // split 12,000 rows into 5000, 5000 and 2000.
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.KeepNulls, null))
                    {
                        bulkCopy.DestinationTableName = destinationTableName;
                        bulkCopy.BulkCopyTimeout = 0;
                        bulkCopy.BatchSize = 5000;

                        // Columns are mapped by the same name on both sides, skipping the ignore
                        // list, so the destination needs a column for each remaining source name.
                        for (int i = 0; i < clonTbl.Columns.Count; i++)
                        {
                            string sourceName = clonTbl.Columns[i].ColumnName;
                            if (ignoreColumns.Contains(sourceName)) { continue; }
                            bulkCopy.ColumnMappings.Add(sourceName, sourceName);
                        }

                        bulkCopy.WriteToServer(clonTbl);
                    }
                }
            }
            catch (Exception e)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(e.Message);
                return Guid.Empty;
            }
            return guid;
        }

        //=====================================================================
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container and the components created with it, then the base
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.SPLT_MAIN = new evveVel.EpH_SplitContainer();
            this.panAkcije = new evveVel.EpH_PanelPodlogaLite();
            this.butFunkcije = new evveVel.EpH_SplitButton(this.components);
            this.butKontrolaIspravnosti = new evveVel.EpH_Button();
            this.butIzlaz = new evveVel.EpH_Button();
            this.butImportExcel = new evveVel.EpH_Button();
            this.butUpisUBazu = new evveVel.EpH_Button();
            this.butPonisti = new evveVel.EpH_Button();
            this.SPLT_DATA = new evveVel.EpH_SplitContainer();
            this.panFilter = new evveVel.EpH_PanelPodlogaLite();
            this.SPLT_DGV = new evveVel.EpH_SplitContainer();
            this.panDGV_IMP = new evveVel.EpH_PanelPodlogaLite();
            this.butExpandCollapseColumns = new Europos.Controls.EpH_CheckButton();
            this.butCollapseExpand = new evveVel.EpH_Button();
            this.DGV_IMP = new evveVel.EpDataGridView();
            this.STATUS_IMPORT = new evveVel.EpH_ToolStripUserDetails();
            this.ST_IMPORTOVANI = new evveVel.EpH_TextPanel();
            this.ST_ISPRAVNI = new evveVel.EpH_TextPanel();
            this.ST_NEISPRAVNI = new evveVel.EpH_TextPanel();
            this.LOCIRAJ = new evveVel.EpH_LocirajLite();
            this.TAB_CTRL = new Europos.Controls.EpH_TabControl();
            this.TP_SVI = new System.Windows.Forms.TabPage();
            this.TP_ISPRAVNI = new System.Windows.Forms.TabPage();
            this.TP_NEISPRAVNI = new System.Windows.Forms.TabPage();
            this.IMPORT = new BibliotekaKlasa.EpH_ImportHelperComponent(this.components);
            this.molimSacekajte1 = new BibliotekaKlasa.EpH_MolimSacekajte_BGW();
            this.GCC = new evveVel.Kontrole.EpDataGridView.EpDGV_GroupColumnComponent(this.components);
            this.cmsMeni = new evveVel.EpH_ContextStripMenu();
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.SPLT_MAIN.Panel1.SuspendLayout();
            this.SPLT_MAIN.Panel2.SuspendLayout();
            this.SPLT_MAIN.SuspendLayout();
            this.panAkcije.SuspendLayout();
            this.SPLT_DATA.Panel1.SuspendLayout();
            this.SPLT_DATA.Panel2.SuspendLayout();
            this.SPLT_DATA.SuspendLayout();
            this.SPLT_DGV.Panel1.SuspendLayout();
            this.SPLT_DGV.SuspendLayout();
            this.panDGV_IMP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.STATUS_IMPORT)).BeginInit();
            this.STATUS_IMPORT.SuspendLayout();
            this.TAB_CTRL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IMPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.molimSacekajte1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCC)).BeginInit();
            this.SuspendLayout();
            // 
            // LAYOUT
            // 
            this.LAYOUT.XOwner = this;
            // 
            // EXPORT
            // 
            this.EXPORT.DGV = this.DGV_IMP;
            this.EXPORT.EpH_StartExport += new BibliotekaKlasa.EpH_StartExportEventHandler(this.EXPORT_EpH_StartExport);
            this.EXPORT.EpH_StopExport += new BibliotekaKlasa.EpH_StopExportEventHandler(this.EXPORT_EpH_StopExport);
            // 
            // pAktivniGrid
            // 
            this.pAktivniGrid.TabStop = false;
            this.pAktivniTabControl.TabStop = false;
            // 
            // SPLT_MAIN
            // 
            this.SPLT_MAIN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.SPLT_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT_MAIN.EpH_BlockInput = false;
            this.SPLT_MAIN.EpH_IsValueRequired = false;
            this.SPLT_MAIN.EpH_Value = null;
            this.SPLT_MAIN.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SPLT_MAIN.Location = new System.Drawing.Point(0, 0);
            this.SPLT_MAIN.Name = "SPLT_MAIN";
            // 
            // SPLT_MAIN.Panel1
            // 
            this.SPLT_MAIN.Panel1.Controls.Add(this.panAkcije);
            // 
            // SPLT_MAIN.Panel2
            // 
            this.SPLT_MAIN.Panel2.Controls.Add(this.SPLT_DATA);
            this.SPLT_MAIN.Size = new System.Drawing.Size(1018, 662);
            this.SPLT_MAIN.SplitterDistance = 114;
            this.SPLT_MAIN.SplitterWidth = 1;
            this.SPLT_MAIN.TabIndex = 0;
            this.SPLT_MAIN.TabStop = false;
            this.SPLT_MAIN.XCustomPaint = true;
            // 
            // panAkcije
            // 
            this.panAkcije.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.panAkcije.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.NULTO;
            this.panAkcije.Controls.Add(this.butFunkcije);
            this.panAkcije.Controls.Add(this.butKontrolaIspravnosti);
            this.panAkcije.Controls.Add(this.butIzlaz);
            this.panAkcije.Controls.Add(this.butImportExcel);
            this.panAkcije.Controls.Add(this.butUpisUBazu);
            this.panAkcije.Controls.Add(this.butPonisti);
            this.panAkcije.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panAkcije.EpH_BlockInput = false;
            this.panAkcije.EpH_IsValueRequired = false;
            this.panAkcije.EpH_Value = null;
            this.panAkcije.Location = new System.Drawing.Point(0, 0);
            this.panAkcije.Margin = new System.Windows.Forms.Padding(3, 24, 3, 3);
            this.panAkcije.Name = "panAkcije";
            this.panAkcije.Padding = new System.Windows.Forms.Padding(3, 24, 3, 3);
            this.panAkcije.pIdLexeme = 882;
            this.panAkcije.Size = new System.Drawing.Size(114, 662);
            this.panAkcije.TabIndex = 0;
            this.panAkcije.Text = "Akcije";
            this.panAkcije.XCustomPaint = true;
            // 
            // butFunkcije
            // 
            this.butFunkcije.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butFunkcije.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(164)))), ((int)(((byte)(164)))));
            this.butFunkcije.EpH_BlockInput = false;
            this.butFunkcije.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butFunkcije.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butFunkcije.ForeColor = System.Drawing.Color.White;
            this.butFunkcije.Location = new System.Drawing.Point(7, 514);
            this.butFunkcije.Name = "butFunkcije";
            this.butFunkcije.pIdLexeme = 1085;
            this.butFunkcije.Size = new System.Drawing.Size(100, 30);
            this.butFunkcije.TabIndex = 2;
            this.butFunkcije.TabStop = false;
            this.butFunkcije.Text = "Funkcije";
            this.butFunkcije.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butFunkcije.TextAlternative = "";
            this.butFunkcije.UseVisualStyleBackColor = false;
            this.butFunkcije.XButtonImage = null;
            this.butFunkcije.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.Bez_Utiecanja;
            this.butFunkcije.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butFunkcije.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Nullable;
            this.butFunkcije.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Levo;
            this.butFunkcije.XIdPorukeOnBlockInput = 3371;
            this.butFunkcije.XLockedImage = null;
            this.butFunkcije.XSplitArrowLocation = BibliotekaKlasa.EpH_SplitButtonArrowLocation.Vertikalno;
            this.butFunkcije.EpSplitButtonToolStripMenuItemAdd += new evveVel.EpH_SplitButtonToolStripMenuItemEventHandler(this.butFunkcije_EpSplitButtonToolStripMenuItemAdd);
            this.butFunkcije.EpContextStripMenuItemClick += new evveVel.EpH_ContextStripMenuItemClickEventHandler(this.butFunkcije_EpContextStripMenuItemClick);
            // 
            // butKontrolaIspravnosti
            // 
            this.butKontrolaIspravnosti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butKontrolaIspravnosti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(164)))), ((int)(((byte)(164)))));
            this.butKontrolaIspravnosti.EpH_BlockInput = false;
            this.butKontrolaIspravnosti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butKontrolaIspravnosti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butKontrolaIspravnosti.ForeColor = System.Drawing.Color.White;
            this.butKontrolaIspravnosti.Location = new System.Drawing.Point(7, 482);
            this.butKontrolaIspravnosti.Name = "butKontrolaIspravnosti";
            this.butKontrolaIspravnosti.pIdLexeme = 14409;
            this.butKontrolaIspravnosti.Size = new System.Drawing.Size(100, 30);
            this.butKontrolaIspravnosti.TabIndex = 1;
            this.butKontrolaIspravnosti.TabStop = false;
            this.butKontrolaIspravnosti.Text = "Kontrola ispravnosti";
            this.butKontrolaIspravnosti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butKontrolaIspravnosti.TextAlternative = "";
            this.butKontrolaIspravnosti.UseVisualStyleBackColor = false;
            this.butKontrolaIspravnosti.XButtonImage = null;
            this.butKontrolaIspravnosti.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butKontrolaIspravnosti.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Nullable;
            this.butKontrolaIspravnosti.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Levo;
            this.butKontrolaIspravnosti.XIdPorukeOnBlockInput = 3371;
            this.butKontrolaIspravnosti.XLockedImage = null;
            this.butKontrolaIspravnosti.XSingleLine = false;
            this.butKontrolaIspravnosti.Click += new System.EventHandler(this.butKontrolaIspravnosti_Click);
            // 
            // butIzlaz
            // 
            this.butIzlaz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butIzlaz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(164)))), ((int)(((byte)(164)))));
            this.butIzlaz.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butIzlaz.EpH_BlockInput = false;
            this.butIzlaz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butIzlaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butIzlaz.ForeColor = System.Drawing.Color.White;
            this.butIzlaz.Location = new System.Drawing.Point(7, 611);
            this.butIzlaz.Name = "butIzlaz";
            this.butIzlaz.pIdLexeme = 10;
            this.butIzlaz.Size = new System.Drawing.Size(100, 30);
            this.butIzlaz.TabIndex = 5;
            this.butIzlaz.TabStop = false;
            this.butIzlaz.Text = "&Izlaz";
            this.butIzlaz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butIzlaz.TextAlternative = "";
            this.butIzlaz.UseVisualStyleBackColor = false;
            this.butIzlaz.XButtonImage = null;
            this.butIzlaz.XCustomPaintBackColor = System.Drawing.Color.Orange;
            this.butIzlaz.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butIzlaz.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Nullable;
            this.butIzlaz.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Levo;
            this.butIzlaz.XIdPorukeOnBlockInput = 3371;
            this.butIzlaz.XLockedImage = null;
            this.butIzlaz.XSingleLine = false;
            this.butIzlaz.Click += new System.EventHandler(this.butIzlaz_Click);
            // 
            // butImportExcel
            // 
            this.butImportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butImportExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(164)))), ((int)(((byte)(164)))));
            this.butImportExcel.EpH_BlockInput = false;
            this.butImportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butImportExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butImportExcel.ForeColor = System.Drawing.Color.White;
            this.butImportExcel.Location = new System.Drawing.Point(7, 450);
            this.butImportExcel.Name = "butImportExcel";
            this.butImportExcel.pIdLexeme = 4568;
            this.butImportExcel.Size = new System.Drawing.Size(100, 30);
            this.butImportExcel.TabIndex = 0;
            this.butImportExcel.Text = "Import";
            this.butImportExcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butImportExcel.TextAlternative = "";
            this.butImportExcel.UseVisualStyleBackColor = false;
            this.butImportExcel.XButtonImage = null;
            this.butImportExcel.XCustomPaintBackColor = System.Drawing.Color.PaleGoldenrod;
            this.butImportExcel.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butImportExcel.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Nullable;
            this.butImportExcel.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Levo;
            this.butImportExcel.XIdPorukeOnBlockInput = 3371;
            this.butImportExcel.XLockedImage = null;
            this.butImportExcel.XSingleLine = false;
            this.butImportExcel.Click += new System.EventHandler(this.butImportExcel_Click);
            // 
            // butUpisUBazu
            // 
            this.butUpisUBazu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butUpisUBazu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(164)))), ((int)(((byte)(164)))));
            this.butUpisUBazu.EpH_BlockInput = false;
            this.butUpisUBazu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butUpisUBazu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butUpisUBazu.ForeColor = System.Drawing.Color.White;
            this.butUpisUBazu.Location = new System.Drawing.Point(7, 579);
            this.butUpisUBazu.Name = "butUpisUBazu";
            this.butUpisUBazu.pIdLexeme = 13099;
            this.butUpisUBazu.Size = new System.Drawing.Size(100, 30);
            this.butUpisUBazu.TabIndex = 4;
            this.butUpisUBazu.TabStop = false;
            this.butUpisUBazu.Text = "Upiši u bazu";
            this.butUpisUBazu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butUpisUBazu.TextAlternative = "";
            this.butUpisUBazu.UseVisualStyleBackColor = false;
            this.butUpisUBazu.XButtonImage = null;
            this.butUpisUBazu.XCustomPaintBackColor = System.Drawing.Color.LightSeaGreen;
            this.butUpisUBazu.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butUpisUBazu.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Nullable;
            this.butUpisUBazu.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Levo;
            this.butUpisUBazu.XIdPorukeOnBlockInput = 3371;
            this.butUpisUBazu.XLockedImage = null;
            this.butUpisUBazu.XSingleLine = false;
            this.butUpisUBazu.Click += new System.EventHandler(this.butUpisUBazu_Click);
            // 
            // butPonisti
            // 
            this.butPonisti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butPonisti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(164)))), ((int)(((byte)(164)))));
            this.butPonisti.EpH_BlockInput = false;
            this.butPonisti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butPonisti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butPonisti.ForeColor = System.Drawing.Color.White;
            this.butPonisti.Location = new System.Drawing.Point(7, 547);
            this.butPonisti.Name = "butPonisti";
            this.butPonisti.pIdLexeme = 21;
            this.butPonisti.Size = new System.Drawing.Size(100, 30);
            this.butPonisti.TabIndex = 3;
            this.butPonisti.TabStop = false;
            this.butPonisti.Text = "&Poništi";
            this.butPonisti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPonisti.TextAlternative = "";
            this.butPonisti.UseVisualStyleBackColor = false;
            this.butPonisti.XButtonImage = null;
            this.butPonisti.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butPonisti.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Nullable;
            this.butPonisti.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Levo;
            this.butPonisti.XIdPorukeOnBlockInput = 3371;
            this.butPonisti.XLockedImage = null;
            this.butPonisti.XSingleLine = false;
            this.butPonisti.Click += new System.EventHandler(this.butPonisti_Click);
            // 
            // SPLT_DATA
            // 
            this.SPLT_DATA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.SPLT_DATA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT_DATA.EpH_BlockInput = false;
            this.SPLT_DATA.EpH_IsValueRequired = false;
            this.SPLT_DATA.EpH_Value = null;
            this.SPLT_DATA.Location = new System.Drawing.Point(0, 0);
            this.SPLT_DATA.Name = "SPLT_DATA";
            this.SPLT_DATA.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SPLT_DATA.Panel1
            // 
            this.SPLT_DATA.Panel1.Controls.Add(this.panFilter);
            // 
            // SPLT_DATA.Panel2
            // 
            this.SPLT_DATA.Panel2.Controls.Add(this.SPLT_DGV);
            this.SPLT_DATA.Size = new System.Drawing.Size(903, 662);
            this.SPLT_DATA.SplitterDistance = 25;
            this.SPLT_DATA.TabIndex = 0;
            this.SPLT_DATA.TabStop = false;
            this.SPLT_DATA.XCustomPaint = true;
            // 
            // panFilter
            // 
            this.panFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.panFilter.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.NULTO;
            this.panFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panFilter.EpH_BlockInput = false;
            this.panFilter.EpH_IsValueRequired = false;
            this.panFilter.EpH_Value = null;
            this.panFilter.Location = new System.Drawing.Point(0, 0);
            this.panFilter.Margin = new System.Windows.Forms.Padding(3, 24, 3, 3);
            this.panFilter.Name = "panFilter";
            this.panFilter.pIdLexeme = 3860;
            this.panFilter.Size = new System.Drawing.Size(903, 25);
            this.panFilter.TabIndex = 0;
            this.panFilter.Text = "Filter";
            this.panFilter.XCustomPaint = true;
            // 
            // SPLT_DGV
            // 
            this.SPLT_DGV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.SPLT_DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT_DGV.EpH_BlockInput = false;
            this.SPLT_DGV.EpH_IsValueRequired = false;
            this.SPLT_DGV.EpH_Value = null;
            this.SPLT_DGV.Location = new System.Drawing.Point(0, 0);
            this.SPLT_DGV.Name = "SPLT_DGV";
            // 
            // SPLT_DGV.Panel1
            // 
            this.SPLT_DGV.Panel1.Controls.Add(this.panDGV_IMP);
            this.SPLT_DGV.Panel2Collapsed = true;
            this.SPLT_DGV.Size = new System.Drawing.Size(903, 633);
            this.SPLT_DGV.SplitterDistance = 624;
            this.SPLT_DGV.TabIndex = 3;
            this.SPLT_DGV.TabStop = false;
            this.SPLT_DGV.XCustomPaint = true;
            // 
            // panDGV_IMP
            // 
            this.panDGV_IMP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.panDGV_IMP.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.Sedenje_Asistent;
            this.panDGV_IMP.Controls.Add(this.butExpandCollapseColumns);
            this.panDGV_IMP.Controls.Add(this.butCollapseExpand);
            this.panDGV_IMP.Controls.Add(this.DGV_IMP);
            this.panDGV_IMP.Controls.Add(this.STATUS_IMPORT);
            this.panDGV_IMP.Controls.Add(this.LOCIRAJ);
            this.panDGV_IMP.Controls.Add(this.TAB_CTRL);
            this.panDGV_IMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_IMP.EpH_BlockInput = false;
            this.panDGV_IMP.EpH_IsValueRequired = false;
            this.panDGV_IMP.EpH_Value = null;
            this.panDGV_IMP.EpHeaderHeight = 52;
            this.panDGV_IMP.Location = new System.Drawing.Point(0, 0);
            this.panDGV_IMP.Margin = new System.Windows.Forms.Padding(0, 52, 0, 0);
            this.panDGV_IMP.Name = "panDGV_IMP";
            this.panDGV_IMP.Size = new System.Drawing.Size(903, 633);
            this.panDGV_IMP.TabIndex = 2;
            this.panDGV_IMP.XCustomPaint = true;
            // 
            // butExpandCollapseColumns
            // 
            this.butExpandCollapseColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butExpandCollapseColumns.BackColor = System.Drawing.Color.Transparent;
            this.butExpandCollapseColumns.EpH_BlockInput = false;
            this.butExpandCollapseColumns.FlatAppearance.BorderSize = 0;
            this.butExpandCollapseColumns.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butExpandCollapseColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butExpandCollapseColumns.ForeColor = System.Drawing.Color.Transparent;
            this.butExpandCollapseColumns.Location = new System.Drawing.Point(858, 28);
            this.butExpandCollapseColumns.Name = "butExpandCollapseColumns";
            this.butExpandCollapseColumns.pIdLexeme = 0;
            this.butExpandCollapseColumns.Size = new System.Drawing.Size(19, 19);
            this.butExpandCollapseColumns.TabIndex = 2;
            this.butExpandCollapseColumns.TabStop = false;
            this.butExpandCollapseColumns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExpandCollapseColumns.TextAlternative = "";
            this.butExpandCollapseColumns.UseVisualStyleBackColor = false;
            this.butExpandCollapseColumns.XButtonColorChecked = System.Drawing.Color.PowderBlue;
            this.butExpandCollapseColumns.XButtonColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(214)))), ((int)(((byte)(220)))));
            this.butExpandCollapseColumns.XButtonImage = global::evveVel.Properties.Resources.AspPlusRed;
            this.butExpandCollapseColumns.XButtonImageChecked = global::evveVel.Properties.Resources.AspMinusRed;
            this.butExpandCollapseColumns.XButtonImageNormal = global::evveVel.Properties.Resources.AspPlusRed;
            this.butExpandCollapseColumns.XButtonLockedImageChecked = null;
            this.butExpandCollapseColumns.XButtonLockedImageNormal = null;
            this.butExpandCollapseColumns.XChecked = false;
            this.butExpandCollapseColumns.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butExpandCollapseColumns.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Nullable;
            this.butExpandCollapseColumns.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Desno;
            this.butExpandCollapseColumns.XIdPorukeOnBlockInput = 3371;
            this.butExpandCollapseColumns.XLockedImage = null;
            this.butExpandCollapseColumns.Click += new System.EventHandler(this.butExpandCollapseColumns_Click);
            // 
            // butCollapseExpand
            // 
            this.butCollapseExpand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butCollapseExpand.BackColor = System.Drawing.Color.Transparent;
            this.butCollapseExpand.EpH_BlockInput = false;
            this.butCollapseExpand.FlatAppearance.BorderSize = 0;
            this.butCollapseExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butCollapseExpand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butCollapseExpand.ForeColor = System.Drawing.Color.Transparent;
            this.butCollapseExpand.Location = new System.Drawing.Point(879, 28);
            this.butCollapseExpand.Name = "butCollapseExpand";
            this.butCollapseExpand.pIdLexeme = 0;
            this.butCollapseExpand.Size = new System.Drawing.Size(19, 19);
            this.butCollapseExpand.TabIndex = 1;
            this.butCollapseExpand.TabStop = false;
            this.butCollapseExpand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCollapseExpand.TextAlternative = "";
            this.butCollapseExpand.UseVisualStyleBackColor = false;
            this.butCollapseExpand.XButtonImage = global::evveVel.Properties.Resources.AspUpRed;
            this.butCollapseExpand.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butCollapseExpand.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Nullable;
            this.butCollapseExpand.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Desno;
            this.butCollapseExpand.XIdPorukeOnBlockInput = 3371;
            this.butCollapseExpand.XLockedImage = null;
            this.butCollapseExpand.Click += new System.EventHandler(this.butCollapseExpand_Click);
            // 
            // DGV_IMP
            // 
            this.DGV_IMP.AllowUserToAddRows = false;
            this.DGV_IMP.AllowUserToDeleteRows = false;
            this.DGV_IMP.AllowUserToResizeColumns = false;
            this.DGV_IMP.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(248)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.DGV_IMP.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_IMP.AutoGenerateColumns = false;
            this.DGV_IMP.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(245)))));
            this.DGV_IMP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(155)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.DGV_IMP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_IMP.ColumnHeadersHeight = 46;
            this.DGV_IMP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(196)))), ((int)(((byte)(200)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_IMP.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_IMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_IMP.GridColor = System.Drawing.Color.DarkGray;
            this.DGV_IMP.Location = new System.Drawing.Point(0, 50);
            this.DGV_IMP.MultiSelect = false;
            this.DGV_IMP.Name = "DGV_IMP";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(155)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.DGV_IMP.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_IMP.RowHeadersVisible = false;
            this.DGV_IMP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_IMP.Size = new System.Drawing.Size(903, 560);
            this.DGV_IMP.TabIndex = 3;
            this.DGV_IMP.TabStop = false;
            this.DGV_IMP.XCustomPaint = true;
            this.DGV_IMP.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_IMP_CellMouseUp);
            this.DGV_IMP.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DGV_IMP_Scroll);
            this.DGV_IMP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV_IMP_MouseDown);
            this.DGV_IMP.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_IMP_CellMouseLeave);
            this.DGV_IMP.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_IMP_CellDoubleClick);
            this.DGV_IMP.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_IMP_ColumnHeaderMouseClick);
            this.DGV_IMP.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_IMP_CellMouseDown);
            this.DGV_IMP.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_IMP_CellMouseMove);
            this.DGV_IMP.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_IMP_CellPainting);
            // 
            // STATUS_IMPORT
            // 
            this.STATUS_IMPORT.AutoSize = false;
            this.STATUS_IMPORT.CanOverflow = false;
            this.STATUS_IMPORT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.STATUS_IMPORT.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.STATUS_IMPORT.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ST_IMPORTOVANI,
            this.ST_ISPRAVNI,
            this.ST_NEISPRAVNI});
            this.STATUS_IMPORT.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.STATUS_IMPORT.Location = new System.Drawing.Point(0, 610);
            this.STATUS_IMPORT.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.STATUS_IMPORT.Name = "STATUS_IMPORT";
            this.STATUS_IMPORT.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.STATUS_IMPORT.Size = new System.Drawing.Size(903, 23);
            this.STATUS_IMPORT.TabIndex = 2;
            // 
            // ST_IMPORTOVANI
            // 
            this.ST_IMPORTOVANI.AutoSize = false;
            this.ST_IMPORTOVANI.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.ST_IMPORTOVANI.Name = "ST_IMPORTOVANI";
            this.ST_IMPORTOVANI.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.ST_IMPORTOVANI.Size = new System.Drawing.Size(219, 20);
            this.ST_IMPORTOVANI.Text = "Ukupno importovano : ";
            this.ST_IMPORTOVANI.XAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ST_IMPORTOVANI.XEpDataType = BibliotekaKlasa.EpDataTypes.Integer;
            this.ST_IMPORTOVANI.XFillBackground = true;
            this.ST_IMPORTOVANI.XIdLex = 15641;
            this.ST_IMPORTOVANI.XValue = null;
            // 
            // ST_ISPRAVNI
            // 
            this.ST_ISPRAVNI.AutoSize = false;
            this.ST_ISPRAVNI.Margin = new System.Windows.Forms.Padding(4, 1, 0, 2);
            this.ST_ISPRAVNI.Name = "ST_ISPRAVNI";
            this.ST_ISPRAVNI.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.ST_ISPRAVNI.Size = new System.Drawing.Size(219, 20);
            this.ST_ISPRAVNI.Text = "Ukupno ispravnih : ";
            this.ST_ISPRAVNI.XAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ST_ISPRAVNI.XEpDataType = BibliotekaKlasa.EpDataTypes.Integer;
            this.ST_ISPRAVNI.XFillBackground = true;
            this.ST_ISPRAVNI.XIdLex = 16708;
            this.ST_ISPRAVNI.XValue = null;
            // 
            // ST_NEISPRAVNI
            // 
            this.ST_NEISPRAVNI.AutoSize = false;
            this.ST_NEISPRAVNI.Margin = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.ST_NEISPRAVNI.Name = "ST_NEISPRAVNI";
            this.ST_NEISPRAVNI.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.ST_NEISPRAVNI.Size = new System.Drawing.Size(219, 19);
            this.ST_NEISPRAVNI.Text = "Ukupno spornih : ";
            this.ST_NEISPRAVNI.XAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ST_NEISPRAVNI.XEpDataType = BibliotekaKlasa.EpDataTypes.Integer;
            this.ST_NEISPRAVNI.XFillBackground = true;
            this.ST_NEISPRAVNI.XIdLex = 13698;
            this.ST_NEISPRAVNI.XValue = null;
            // 
            // LOCIRAJ
            // 
            this.LOCIRAJ.BackColor = System.Drawing.Color.Transparent;
            this.LOCIRAJ.Dock = System.Windows.Forms.DockStyle.Top;
            this.LOCIRAJ.DrawBorder = false;
            this.LOCIRAJ.EpH_BlockInput = false;
            this.LOCIRAJ.EpH_IsValueRequired = false;
            this.LOCIRAJ.EpH_Value = null;
            this.LOCIRAJ.Location = new System.Drawing.Point(0, 26);
            this.LOCIRAJ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.LOCIRAJ.MaximumSize = new System.Drawing.Size(500, 24);
            this.LOCIRAJ.MinimumSize = new System.Drawing.Size(205, 24);
            this.LOCIRAJ.Name = "LOCIRAJ";
            this.LOCIRAJ.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.LOCIRAJ.Size = new System.Drawing.Size(500, 24);
            this.LOCIRAJ.TabIndex = 2;
            this.LOCIRAJ.TabStop = false;
            this.LOCIRAJ.XDATAGRIDVIEW = this.DGV_IMP;
            this.LOCIRAJ.XDefaultSearchType = evveVel.EpH_SearchType.Contains;
            this.LOCIRAJ.XIdLex = 3237;
            // 
            // TAB_CTRL
            // 
            this.TAB_CTRL.Controls.Add(this.TP_SVI);
            this.TAB_CTRL.Controls.Add(this.TP_ISPRAVNI);
            this.TAB_CTRL.Controls.Add(this.TP_NEISPRAVNI);
            this.TAB_CTRL.Dock = System.Windows.Forms.DockStyle.Top;
            this.TAB_CTRL.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TAB_CTRL.EpLockTag = 0;
            this.TAB_CTRL.ItemSize = new System.Drawing.Size(200, 22);
            this.TAB_CTRL.Location = new System.Drawing.Point(0, 0);
            this.TAB_CTRL.Name = "TAB_CTRL";
            this.TAB_CTRL.SelectedIndex = 0;
            this.TAB_CTRL.Size = new System.Drawing.Size(903, 26);
            this.TAB_CTRL.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TAB_CTRL.TabIndex = 0;
            this.TAB_CTRL.TabStop = false;
            this.TAB_CTRL.XCustomPaint = true;
            this.TAB_CTRL.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.TAB_CTRL.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Nullable;
            this.TAB_CTRL.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Vrh;
            this.TAB_CTRL.XTabStyle = Europos.Controls.EpH_TabControlStyle.BezTimerForKolekcije;
            this.TAB_CTRL.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TAB_CTRL_Selecting);
            this.TAB_CTRL.Selected += new System.Windows.Forms.TabControlEventHandler(this.TAB_CTRL_Selected);
            // 
            // TP_SVI
            // 
            this.TP_SVI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.TP_SVI.ForeColor = System.Drawing.Color.White;
            this.TP_SVI.Location = new System.Drawing.Point(4, 26);
            this.TP_SVI.Name = "TP_SVI";
            this.TP_SVI.Padding = new System.Windows.Forms.Padding(3);
            this.TP_SVI.Size = new System.Drawing.Size(895, 0);
            this.TP_SVI.TabIndex = 0;
            this.TP_SVI.Tag = BibliotekaKlasa.EpH_InputState.Nullable;
            this.TP_SVI.Text = "importovani";
            // 
            // TP_ISPRAVNI
            // 
            this.TP_ISPRAVNI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.TP_ISPRAVNI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.TP_ISPRAVNI.Location = new System.Drawing.Point(4, 26);
            this.TP_ISPRAVNI.Name = "TP_ISPRAVNI";
            this.TP_ISPRAVNI.Padding = new System.Windows.Forms.Padding(3);
            this.TP_ISPRAVNI.Size = new System.Drawing.Size(895, 0);
            this.TP_ISPRAVNI.TabIndex = 1;
            this.TP_ISPRAVNI.Tag = BibliotekaKlasa.EpH_InputState.Nullable;
            this.TP_ISPRAVNI.Text = "ispravni";
            // 
            // TP_NEISPRAVNI
            // 
            this.TP_NEISPRAVNI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.TP_NEISPRAVNI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.TP_NEISPRAVNI.Location = new System.Drawing.Point(4, 26);
            this.TP_NEISPRAVNI.Name = "TP_NEISPRAVNI";
            this.TP_NEISPRAVNI.Size = new System.Drawing.Size(895, 0);
            this.TP_NEISPRAVNI.TabIndex = 2;
            this.TP_NEISPRAVNI.Tag = BibliotekaKlasa.EpH_InputState.Nullable;
            this.TP_NEISPRAVNI.Text = "neispravni";
            // 
            // IMPORT
            // 
            this.IMPORT.DGV = this.DGV_IMP;
            this.IMPORT.EpH_ImportMethodName = "";
            this.IMPORT.USER_DEFINED_IMPORT_PATH = "";
            this.IMPORT.EpH_StopImport += new BibliotekaKlasa.EpH_StopImportEventHandler(this.IMPORT_EpH_StopImport);
            this.IMPORT.EpH_StartImport += new BibliotekaKlasa.EpH_StartImportEventHandler(this.IMPORT_EpH_StartImport);
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.molimSacekajte1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.molimSacekajte1.ForeColor = System.Drawing.Color.IndianRed;
            this.molimSacekajte1.Location = new System.Drawing.Point(321, 249);
            this.molimSacekajte1.MaximumSize = new System.Drawing.Size(377, 164);
            this.molimSacekajte1.MinimumSize = new System.Drawing.Size(377, 164);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new System.Drawing.Size(377, 164);
            this.molimSacekajte1.TabIndex = 1;
            this.molimSacekajte1.TabStop = false;
            this.molimSacekajte1.TextFont = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.molimSacekajte1.TextID = "11";
            this.molimSacekajte1.Visible = false;
            this.molimSacekajte1.XDefaultProgressMessageDelimiter = "~^";
            this.molimSacekajte1.XOwner = this;
            this.molimSacekajte1.XTip = BibliotekaKlasa.EpH_MessageBoxTip.ObradaPodataka;
            this.molimSacekajte1.EpLocalWorkEvent += new BibliotekaKlasa.EpH_LocalWorkEventHandler(this.Import_BGW_LocalWorkEvent);
            this.molimSacekajte1.EpDoWorkEvent += new BibliotekaKlasa.EpH_DoWorkEventHandler(this.Import_BGW_EpDoWorkEvent);
            this.molimSacekajte1.EpH_LocalWorkInitializeEvent += new BibliotekaKlasa.EpH_LocalWorkInitializeEventHandler(this.Import_BGW_LocalWorkInitializeEvent);
            this.molimSacekajte1.EpRunWorkerCompletedEvent += new BibliotekaKlasa.EpH_RunWorkerCompletedEventHandler(this.Import_BGW_RunWorkerCompletedEvent);
            this.molimSacekajte1.EpProgressChangedEvent += new BibliotekaKlasa.EpH_ProgressChangedEventHandler(this.Import_BGW_EpProgressChangedEvent);
            // 
            // GCC
            // 
            this.GCC.COLLAPSE = false;
            this.GCC.DGV = this.DGV_IMP;
            // 
            // cmsMeni
            // 
            this.cmsMeni.Name = "cmsMeni";
            this.cmsMeni.Size = new System.Drawing.Size(61, 4);
            this.cmsMeni.XClickMethodForInvoke = null;
            this.cmsMeni.XOwner = null;
            // 
            // EpH_ImportLargeExcelBulkCopyBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.butIzlaz;
            this.ClientSize = new System.Drawing.Size(1018, 662);
            this.Controls.Add(this.molimSacekajte1);
            this.Controls.Add(this.SPLT_MAIN);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.DoubleBuffered = true;
            this.KoristimLayoutDGV_Helper = true;
            this.MinimumSize = new System.Drawing.Size(1024, 690);
            this.Name = "EpH_ImportLargeExcelBulkCopyBase";
            this.Text = "EpH_ImportLargeExcelBulkCopyBase";
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.SPLT_MAIN.Panel1.ResumeLayout(false);
            this.SPLT_MAIN.Panel2.ResumeLayout(false);
            this.SPLT_MAIN.ResumeLayout(false);
            this.panAkcije.ResumeLayout(false);
            this.SPLT_DATA.Panel1.ResumeLayout(false);
            this.SPLT_DATA.Panel2.ResumeLayout(false);
            this.SPLT_DATA.ResumeLayout(false);
            this.SPLT_DGV.Panel1.ResumeLayout(false);
            this.SPLT_DGV.ResumeLayout(false);
            this.panDGV_IMP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.STATUS_IMPORT)).EndInit();
            this.STATUS_IMPORT.ResumeLayout(false);
            this.STATUS_IMPORT.PerformLayout();
            this.TAB_CTRL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IMPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.molimSacekajte1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCC)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Wait control whose worker events (local work, do work, progress, completed) are wired to
        /// the Import_BGW handlers in InitializeComponent. Showing it and pumping messages until it
        /// hides is how each long step is waited on.
        /// </summary>
        public BibliotekaKlasa.EpH_MolimSacekajte_BGW molimSacekajte1;
        /// <summary>
        /// Import helper whose StartImport and StopImport events are handled by
        /// IMPORT_EpH_StartImport and IMPORT_EpH_StopImport.
        /// </summary>
        private BibliotekaKlasa.EpH_ImportHelperComponent IMPORT;
        public System.Windows.Forms.TabPage TP_SVI;
        public System.Windows.Forms.TabPage TP_ISPRAVNI;
        public System.Windows.Forms.TabPage TP_NEISPRAVNI;
        /// <summary>
        /// Grouped-column component on DGV_IMP. Its COLLAPSE flag is toggled by the column button
        /// and turned off before template and Excel exports.
        /// </summary>
        private evveVel.Kontrole.EpDataGridView.EpDGV_GroupColumnComponent GCC;
        public evveVel.EpH_SplitContainer SPLT_MAIN;
        public evveVel.EpH_PanelPodlogaLite panAkcije;
        public evveVel.EpH_SplitContainer SPLT_DATA;
        public evveVel.EpH_PanelPodlogaLite panDGV_IMP;
        public evveVel.EpH_LocirajLite LOCIRAJ;
        public evveVel.EpH_Button butCollapseExpand;
        public Europos.Controls.EpH_TabControl TAB_CTRL;
        /// <summary>
        /// Central grid. AutoGenerateColumns is off, so only the Format_DGV_IMP methods and the
        /// child's format event create its columns.
        /// </summary>
        public evveVel.EpDataGridView DGV_IMP;
        public evveVel.EpH_PanelPodlogaLite panFilter;
        private evveVel.EpH_ContextStripMenu cmsMeni;
        public evveVel.EpH_SplitContainer SPLT_DGV;
        public evveVel.EpH_Button butKontrolaIspravnosti;
        public evveVel.EpH_Button butImportExcel;
        public evveVel.EpH_Button butUpisUBazu;
        public evveVel.EpH_Button butPonisti;
        public evveVel.EpH_SplitButton butFunkcije;
        public evveVel.EpH_Button butIzlaz;
        /// <summary>
        /// Status strip holding the imported, correct and disputed counters that RefreshStatusBar
        /// fills.
        /// </summary>
        public evveVel.EpH_ToolStripUserDetails STATUS_IMPORT;
        public evveVel.EpH_TextPanel ST_IMPORTOVANI;
        public evveVel.EpH_TextPanel ST_ISPRAVNI;
        public evveVel.EpH_TextPanel ST_NEISPRAVNI;
        public Europos.Controls.EpH_CheckButton butExpandCollapseColumns;
    }
}
