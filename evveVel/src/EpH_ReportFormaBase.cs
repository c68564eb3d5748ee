/*
 * Runs a filtered report into a grid for report screens built on this form. On load it asks the
 * screen for its title, first control and starting filter values; the Apply button then asks the
 * screen to check the filter, asks for the procedure, reads the data through epDataObjects and
 * hands the result back for the screen to add and format columns. The grid, the totals grid and
 * the export all work on DGV, and a horizontal scroll of DGV moves the totals row with it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using EpControls.Data;
using Europos.Windows.Controls.HubieDialogs;

namespace evveVel
{
    /// <summary>
    /// Base of the report screens with a filter above and a grid below. The screen names its
    /// title and first control (EpSetFormObjects), sets its filter's starting values
    /// (EpH_SetDefaultFilter), checks the filter (EpH_ProveriFilter) and gives the procedure that
    /// reads the report (EpH_ReportFormaBase_CustomProcedure). "Apply" runs that procedure, shows
    /// its first table in DGV and raises EpH_ReportFormaBase_AfterFillDataSet and
    /// EpH_ReportFormaBase_FormatDgv; with EpH_KoristimTotal the totals go in DGV_TOTAL. The
    /// functions button exports the grid.
    /// </summary>
    public class EpH_ReportFormaBase : BaznaForma
    {
        #region Controls

        public EpH_SplitContainer SPLT;
        public EpH_PanelPodlogaLite panFilter;
        public EpH_PanelPodlogaLite panPeriod_FLT;
        public EpH_Label labtbDatumOd_FLT;
        public EpH_DateTimePicker tbDatumOd_FLT;
        public EpH_Label labtbDatumDo_FLT;
        public EpH_DateTimePicker tbDatumDo_FLT;
        public EpH_Button butPrimeniFilter;
        public EpH_SplitButton butFunkcije;
        public EpH_Button butIzlaz;
        public TabControl TAB_CTRL;
        public TabPage TP_DGV;
        public EpH_Panel panLOC_GRP;
        public EpH_LocirajLite LOCIRAJ_DGV;
        public EpH_DGV_GrupisanjeControlPanel GRUPISANJE;
        public EpH_Panel panDGV;
        public EpDataGridView DGV;
        public EpH_Panel panDGV_TOTAL;
        public EpDataGridView DGV_TOTAL;
        public EpH_Panel pantbUcitani;
        public EpH_Label labtbUcitani;
        public EpH_Label tbUcitani;
        public MolimSacekajte molimSacekajte1;
        public DataSet wDataSet1;

        #endregion

        public EpH_ReportFormaBase()
        {
            InitializeComponent();
        }

        #region Events

        public event EpH_ReportFormaBase_SetFormObjectsEventHandler EpSetFormObjects;

        protected virtual void OnEpSetFormObjects(EpH_ReportFormaBase_SetFormObjectsEventArgs e)
        {
            if (EpSetFormObjects != null)
                EpSetFormObjects(this, e);
        }

        public event EpH_ReportFormaBase_SetDefaultFilterEventHandler EpH_SetDefaultFilter;

        protected virtual void OnEpH_SetDefaultFilter(EpH_ReportFormaBase_SetDefaultFilterEventArgs e)
        {
            if (EpH_SetDefaultFilter != null)
                EpH_SetDefaultFilter(this, e);
        }

        public event EpH_ReportFormaBase_ProveriFilterEventHandler EpH_ProveriFilter;

        protected virtual void OnEpH_ProveriFilter(EpH_ReportFormaBase_ProveriFilterEventArgs e)
        {
            if (EpH_ProveriFilter != null)
                EpH_ProveriFilter(this, e);
        }

        public event EpH_ReportFormaBase_CustomProcedureEventHandler EpH_ReportFormaBase_CustomProcedure;

        protected virtual void OnEpH_ReportFormaBase_CustomProcedure(EpH_ReportFormaBase_CustomProcedureEventArgs e)
        {
            if (EpH_ReportFormaBase_CustomProcedure != null)
                EpH_ReportFormaBase_CustomProcedure(this, e);
        }

        public event EpH_ReportFormaBase_AfterFillDataSetEventHandler EpH_ReportFormaBase_AfterFillDataSet;

        protected virtual void OnEpH_ReportFormaBase_AfterFillDataSet(EpH_ReportFormaBase_AfterFillDataSetEventArgs e)
        {
            if (EpH_ReportFormaBase_AfterFillDataSet != null)
                EpH_ReportFormaBase_AfterFillDataSet(this, e);
        }

        public event EpH_ReportFormaBase_FormatDgvEventHandler EpH_ReportFormaBase_FormatDgv;

        protected virtual void OnEpH_ReportFormaBase_FormatDgv(EpH_ReportFormaBase_FormatDgvEventArgs e)
        {
            if (EpH_ReportFormaBase_FormatDgv != null)
                EpH_ReportFormaBase_FormatDgv(this, e);
        }

        #endregion

        #region Properties

        private bool epH_KoristimTotal = false;
        /// <summary>
        /// The screen shows a row of totals under the grid.
        /// </summary>
        [Category("EuroPos"), DefaultValue(false)]
        public bool EpH_KoristimTotal
        {
            // The setter shows or hides the totals panel at once, so it can only be set after
            // InitializeComponent has created panDGV_TOTAL.
            get { return epH_KoristimTotal; }
            set
            {
                epH_KoristimTotal = value;
                panDGV_TOTAL.Visible = value;
            }
        }

        private bool epH_NaDanUmestoPeriod = false;
        /// <summary>
        /// The report is for one day (tbDatumDo_FLT) rather than a period; the "from" date is
        /// hidden and the day takes its place.
        /// </summary>
        [Category("EuroPos"), DefaultValue(false)]
        public bool EpH_NaDanUmestoPeriod
        {
            get { return epH_NaDanUmestoPeriod; }
            set
            {
                epH_NaDanUmestoPeriod = value;
                // The "to" date and its label move to where the "from" date stood, so a one-day
                // report has no gap at the left of the period panel.
                labtbDatumOd_FLT.Visible = tbDatumOd_FLT.Visible = !value;
                if (value)
                {
                    labtbDatumDo_FLT.Location = labtbDatumOd_FLT.Location;
                    tbDatumDo_FLT.Location = tbDatumOd_FLT.Location;
                }
            }
        }

        private DataGridViewColumn epH_FillColumn = null;
        /// <summary>
        /// The grid column that takes the width left over by the others.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataGridViewColumn EpH_FillColumn
        {
            get { return epH_FillColumn; }
            set
            {
                // Only the column given here is switched to Fill; passing null just clears the
                // reference.
                epH_FillColumn = value;
                if (value != null)
                    value.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer none of the screen's handlers run, so the form opens with its
            // designed layout.
            if (DesignMode)
                return;
            EpH_ReportFormaBase_SetFormObjectsEventArgs objekti = new EpH_ReportFormaBase_SetFormObjectsEventArgs();
            // The screen's objects are asked for first, so the title and the control to focus are
            // known before the filter defaults are set; an empty title leaves the designed text in
            // place.
            OnEpSetFormObjects(objekti);
            if (!string.IsNullOrEmpty(objekti.EpNaslovForme))
                Text = objekti.EpNaslovForme;
            OnEpH_SetDefaultFilter(new EpH_ReportFormaBase_SetDefaultFilterEventArgs());
            if (objekti.EpActiveControl != null)
                ActiveControl = objekti.EpActiveControl;
            // Export and the active grid both point at DGV, so the functions menu always exports
            // the report grid.
            EXPORT.DGV = DGV;
            pAktivniGrid = DGV;
        }

        /// <summary>
        /// Checks the filter and, when it holds, reads the report into the grid.
        /// </summary>
        private void Prikazi()
        {
            EpH_ReportFormaBase_ProveriFilterEventArgs provera = new EpH_ReportFormaBase_ProveriFilterEventArgs();
            OnEpH_ProveriFilter(provera);
            // Any text from the check stops the run; only the first control the screen listed gets
            // the focus, and with no control listed the message is shown alone.
            if (!string.IsNullOrEmpty(provera.XChildFormErrorMessages))
            {
                PorukaDlg.PrikaziGresku(provera.XChildFormErrorMessages);
                if (provera.XCONTROLS_WITH_ERROR.Count > 0)
                    provera.XCONTROLS_WITH_ERROR[0].Focus();
                return;
            }

            EpH_ReportFormaBase_CustomProcedureEventArgs procedura = new EpH_ReportFormaBase_CustomProcedureEventArgs();
            OnEpH_ReportFormaBase_CustomProcedure(procedura);
            // With no procedure name the run ends silently, without the wait panel and without
            // touching the grid.
            if (string.IsNullOrEmpty(procedura.XProceduraZaReport))
                return;

            molimSacekajte1.Visible = true;
            Cursor = Cursors.WaitCursor;
            try
            {
                // An empty database name is passed as null, so the procedure runs on the program's
                // database.
                DataSetErrorInfo podaci = epDataObjects.KreirajDatasetErrorInfoPodaci(procedura.XProceduraZaReport,
                    procedura.XParametriProcedureZaReport, false, false,
                    string.IsNullOrEmpty(procedura.XImeBaze) ? null : procedura.XImeBaze);
                // On a read error the old rows stay in the grid, because DGV is only rebound after
                // this check.
                if (!string.IsNullOrEmpty(podaci.ErrorMessage))
                {
                    PorukaDlg.PrikaziGresku(podaci.ErrorMessage);
                    return;
                }
                wDataSet1 = podaci;
                // With AutoGenerateColumns off and the columns cleared, the grid shows nothing
                // until a FormatDgv handler adds columns bound to the table.
                DGV.AutoGenerateColumns = false;
                DGV.Columns.Clear();
                DGV.DataSource = podaci.Tables.Count > 0 ? podaci.Tables[0] : null;
                OnEpH_ReportFormaBase_AfterFillDataSet(new EpH_ReportFormaBase_AfterFillDataSetEventArgs(podaci));
                OnEpH_ReportFormaBase_FormatDgv(new EpH_ReportFormaBase_FormatDgvEventArgs());
                // The count is taken after the handlers have run; with AllowUserToAddRows off it
                // is exactly the number of rows in the table.
                tbUcitani.Text = DGV.Rows.Count.ToString();
                // Grouping is redone last, once the new data and columns are in place.
                GRUPISANJE.PonoviGrupisanje();
            }
            finally
            {
                // The finally block resets the cursor and hides the wait panel on every path,
                // including the error return and any exception.
                Cursor = Cursors.Default;
                molimSacekajte1.Visible = false;
            }
        }

        /// <summary>
        /// Fills the totals grid: its columns follow the report grid's, and its one row holds the
        /// sum of each numeric column.
        /// </summary>
        public void EpH_SetTotal()
        {
            // The totals grid is emptied first, so with totals switched off or no table bound it
            // is left blank rather than showing old sums.
            DGV_TOTAL.DataSource = null;
            DGV_TOTAL.Columns.Clear();
            DataTable izvor = DGV.DataSource as DataTable;
            if (!epH_KoristimTotal || izvor == null)
                return;
            DataTable total = new DataTable("TOTAL");
            DataRow red = total.NewRow();
            foreach (DataGridViewColumn k in DGV.Columns)
            {
                // A totals column is added for every report column, bound or not, so widths and
                // order line up under the report grid.
                DataGridViewTextBoxColumn kolona = new DataGridViewTextBoxColumn();
                kolona.Name = k.Name;
                kolona.DataPropertyName = k.DataPropertyName;
                kolona.Width = k.Width;
                kolona.Visible = k.Visible;
                kolona.AutoSizeMode = k.AutoSizeMode;
                kolona.DefaultCellStyle = k.DefaultCellStyle;
                DGV_TOTAL.Columns.Add(kolona);
                // A property already in the totals table is skipped, so two grid columns bound to
                // the same field share one sum.
                if (string.IsNullOrEmpty(k.DataPropertyName) || !izvor.Columns.Contains(k.DataPropertyName) || total.Columns.Contains(k.DataPropertyName))
                    continue;
                Type tip = izvor.Columns[k.DataPropertyName].DataType;
                // Only these six numeric types are summed; any other bound column gets a string
                // column whose cell stays empty.
                bool broj = tip == typeof(decimal) || tip == typeof(double) || tip == typeof(float) || tip == typeof(int) || tip == typeof(long) || tip == typeof(short);
                total.Columns.Add(k.DataPropertyName, broj ? typeof(decimal) : typeof(string));
                // DBNull counts as zero: a column holding 10, DBNull and 2.5 gives 12.5 in the
                // single totals row.
                if (broj)
                    red[k.DataPropertyName] = izvor.Rows.Cast<DataRow>().Sum(r => r[k.DataPropertyName] == DBNull.Value ? 0m : Convert.ToDecimal(r[k.DataPropertyName]));
            }
            total.Rows.Add(red);
            DGV_TOTAL.DataSource = total;
        }

        private void butPrimeniFilter_Click(object sender, EventArgs e)
        {
            Prikazi();
        }

        private void butIzlaz_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butFunkcije_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
        {
            // The menu IDs double as lexeme numbers for the item text and as the keys of the
            // switch in the click handler, so a new export needs an entry in both places.
            e.XContectMenu.Items.Add(new EpH_ContextStripMenuHeader(2066));
            e.XContectMenu.Items.Add(new ToolStripSeparator());
            int[] izvozi = { 16643, 16641, 16642, 16644 };
            foreach (int id in izvozi)
            {
                EpH_CustomPodatak podatak = new EpH_CustomPodatak();
                podatak.ID = id;
                podatak.Naziv = GetTextLekseme(id);
                e.XContectMenu.Items.Add(new EpH_ContextStripMenuItem(podatak));
            }
        }

        private void butFunkcije_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
        {
            // Header and separator items carry no custom data, so clicks on them are ignored here.
            if (e.XMenuItem == null || e.XMenuItem.CUSTOM_PODATAK == null)
                return;
            EXPORT.DGV = DGV;
            switch (e.XMenuItem.CUSTOM_PODATAK.ID)
            {
                case 16643: EXPORT.EpH_ExportMethod(EpH_ExportType.Excel); break;
                case 16641: EXPORT.EpH_ExportMethod(EpH_ExportType.ExportToTxt); break;
                case 16642: EXPORT.EpH_ExportMethod(EpH_ExportType.CSV); break;
                case 16644: EXPORT.EpH_ExportMethod(EpH_ExportType.XML); break;
            }
        }

        private void EXPORT_EpH_StopExport(object sender, EpH_StopExportEventArgs e)
        {
            // The wait panel is hidden when the export reports that it has stopped.
            molimSacekajte1.Visible = false;
        }

        private void DGV_Scroll(object sender, ScrollEventArgs e)
        {
            // DGV_TOTAL has no scroll bars of its own, so its offset follows DGV; vertical scrolls
            // are ignored because the totals grid has only one row.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll && DGV_TOTAL.Columns.Count > 0)
                DGV_TOTAL.HorizontalScrollingOffset = DGV.HorizontalScrollingOffset;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The wait panel is added to the form's controls before SPLT, which puts it in front of
        /// the split container when shown; SPLT keeps the filter panel at 140 pixels when the form
        /// is resized, and DGV_TOTAL stays hidden under DGV until EpH_KoristimTotal is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.SPLT = new EpH_SplitContainer();
            this.panFilter = new EpH_PanelPodlogaLite();
            this.panPeriod_FLT = new EpH_PanelPodlogaLite();
            this.labtbDatumOd_FLT = new EpH_Label();
            this.tbDatumOd_FLT = new EpH_DateTimePicker();
            this.labtbDatumDo_FLT = new EpH_Label();
            this.tbDatumDo_FLT = new EpH_DateTimePicker();
            this.butPrimeniFilter = new EpH_Button();
            this.butFunkcije = new EpH_SplitButton();
            this.butIzlaz = new EpH_Button();
            this.TAB_CTRL = new TabControl();
            this.TP_DGV = new TabPage();
            this.panLOC_GRP = new EpH_Panel();
            this.LOCIRAJ_DGV = new EpH_LocirajLite();
            this.GRUPISANJE = new EpH_DGV_GrupisanjeControlPanel();
            this.panDGV = new EpH_Panel();
            this.DGV = new EpDataGridView();
            this.panDGV_TOTAL = new EpH_Panel();
            this.DGV_TOTAL = new EpDataGridView();
            this.pantbUcitani = new EpH_Panel();
            this.labtbUcitani = new EpH_Label();
            this.tbUcitani = new EpH_Label();
            this.molimSacekajte1 = new MolimSacekajte();
            this.wDataSet1 = new DataSet("wDataSet1");
            ((ISupportInitialize)(this.SPLT)).BeginInit();
            this.SPLT.Panel1.SuspendLayout();
            this.SPLT.Panel2.SuspendLayout();
            this.SPLT.SuspendLayout();
            this.panFilter.SuspendLayout();
            this.panPeriod_FLT.SuspendLayout();
            this.TAB_CTRL.SuspendLayout();
            this.TP_DGV.SuspendLayout();
            this.panLOC_GRP.SuspendLayout();
            this.panDGV.SuspendLayout();
            ((ISupportInitialize)(this.DGV)).BeginInit();
            this.panDGV_TOTAL.SuspendLayout();
            ((ISupportInitialize)(this.DGV_TOTAL)).BeginInit();
            this.pantbUcitani.SuspendLayout();
            this.SuspendLayout();
            // 
            // SPLT
            // 
            this.SPLT.Dock = DockStyle.Fill;
            this.SPLT.FixedPanel = FixedPanel.Panel1;
            this.SPLT.Location = new Point(0, 0);
            this.SPLT.Name = "SPLT";
            this.SPLT.Orientation = Orientation.Horizontal;
            this.SPLT.Panel1.Controls.Add(this.panFilter);
            this.SPLT.Panel2.Controls.Add(this.TAB_CTRL);
            this.SPLT.Size = new Size(1018, 637);
            this.SPLT.SplitterDistance = 140;
            this.SPLT.SplitterWidth = 1;
            this.SPLT.TabIndex = 0;
            this.SPLT.TabStop = false;
            // 
            // panFilter
            // 
            this.panFilter.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.Siva;
            this.panFilter.Controls.Add(this.panPeriod_FLT);
            this.panFilter.Controls.Add(this.butPrimeniFilter);
            this.panFilter.Controls.Add(this.butFunkcije);
            this.panFilter.Controls.Add(this.butIzlaz);
            this.panFilter.Dock = DockStyle.Fill;
            this.panFilter.EpHeaderHeight = 0;
            this.panFilter.Location = new Point(0, 0);
            this.panFilter.Name = "panFilter";
            this.panFilter.Size = new Size(1018, 140);
            this.panFilter.TabIndex = 0;
            // 
            // panPeriod_FLT
            // 
            this.panPeriod_FLT.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.Siva;
            this.panPeriod_FLT.Controls.Add(this.labtbDatumOd_FLT);
            this.panPeriod_FLT.Controls.Add(this.tbDatumOd_FLT);
            this.panPeriod_FLT.Controls.Add(this.labtbDatumDo_FLT);
            this.panPeriod_FLT.Controls.Add(this.tbDatumDo_FLT);
            this.panPeriod_FLT.EpHeaderHeight = 20;
            this.panPeriod_FLT.Location = new Point(6, 6);
            this.panPeriod_FLT.Name = "panPeriod_FLT";
            this.panPeriod_FLT.pIdLexeme = 3203;
            this.panPeriod_FLT.Size = new Size(269, 52);
            this.panPeriod_FLT.TabIndex = 0;
            // 
            // labtbDatumOd_FLT
            // 
            this.labtbDatumOd_FLT.Location = new Point(3, 26);
            this.labtbDatumOd_FLT.Name = "labtbDatumOd_FLT";
            this.labtbDatumOd_FLT.pIdLexeme = 106;
            this.labtbDatumOd_FLT.Size = new Size(30, 20);
            this.labtbDatumOd_FLT.TabIndex = 0;
            this.labtbDatumOd_FLT.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbDatumOd_FLT
            // 
            this.tbDatumOd_FLT.Location = new Point(35, 26);
            this.tbDatumOd_FLT.Name = "tbDatumOd_FLT";
            this.tbDatumOd_FLT.Size = new Size(93, 20);
            this.tbDatumOd_FLT.TabIndex = 1;
            // 
            // labtbDatumDo_FLT
            // 
            this.labtbDatumDo_FLT.Location = new Point(134, 26);
            this.labtbDatumDo_FLT.Name = "labtbDatumDo_FLT";
            this.labtbDatumDo_FLT.pIdLexeme = 111;
            this.labtbDatumDo_FLT.Size = new Size(30, 20);
            this.labtbDatumDo_FLT.TabIndex = 2;
            this.labtbDatumDo_FLT.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbDatumDo_FLT
            // 
            this.tbDatumDo_FLT.Location = new Point(166, 26);
            this.tbDatumDo_FLT.Name = "tbDatumDo_FLT";
            this.tbDatumDo_FLT.Size = new Size(93, 20);
            this.tbDatumDo_FLT.TabIndex = 3;
            // 
            // butPrimeniFilter
            // 
            this.butPrimeniFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.butPrimeniFilter.FlatStyle = FlatStyle.Flat;
            this.butPrimeniFilter.Location = new Point(913, 30);
            this.butPrimeniFilter.Name = "butPrimeniFilter";
            this.butPrimeniFilter.pIdLexeme = 2149;
            this.butPrimeniFilter.Size = new Size(100, 27);
            this.butPrimeniFilter.TabIndex = 5;
            this.butPrimeniFilter.Click += new EventHandler(this.butPrimeniFilter_Click);
            // 
            // butFunkcije
            // 
            this.butFunkcije.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.butFunkcije.FlatStyle = FlatStyle.Flat;
            this.butFunkcije.Location = new Point(913, 64);
            this.butFunkcije.Name = "butFunkcije";
            this.butFunkcije.Size = new Size(100, 27);
            this.butFunkcije.TabIndex = 6;
            this.butFunkcije.XButtonImage = global::evveVel.Properties.Resources.AspFunkcije;
            this.butFunkcije.EpSplitButtonToolStripMenuItemAdd += new EpH_SplitButtonToolStripMenuItemEventHandler(this.butFunkcije_EpSplitButtonToolStripMenuItemAdd);
            this.butFunkcije.EpContextStripMenuItemClick += new EpH_ContextStripMenuItemClickEventHandler(this.butFunkcije_EpContextStripMenuItemClick);
            // 
            // butIzlaz
            // 
            this.butIzlaz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.butIzlaz.FlatStyle = FlatStyle.Flat;
            this.butIzlaz.Location = new Point(913, 97);
            this.butIzlaz.Name = "butIzlaz";
            this.butIzlaz.pIdLexeme = 10;
            this.butIzlaz.Size = new Size(100, 27);
            this.butIzlaz.TabIndex = 7;
            this.butIzlaz.Click += new EventHandler(this.butIzlaz_Click);
            // 
            // TAB_CTRL
            // 
            this.TAB_CTRL.Controls.Add(this.TP_DGV);
            this.TAB_CTRL.Dock = DockStyle.Fill;
            this.TAB_CTRL.Name = "TAB_CTRL";
            this.TAB_CTRL.TabIndex = 0;
            // 
            // TP_DGV
            // 
            this.TP_DGV.Controls.Add(this.panDGV);
            this.TP_DGV.Controls.Add(this.panLOC_GRP);
            this.TP_DGV.Name = "TP_DGV";
            this.TP_DGV.TabIndex = 0;
            // 
            // panLOC_GRP
            // 
            this.panLOC_GRP.Controls.Add(this.GRUPISANJE);
            this.panLOC_GRP.Controls.Add(this.pantbUcitani);
            this.panLOC_GRP.Controls.Add(this.LOCIRAJ_DGV);
            this.panLOC_GRP.Dock = DockStyle.Top;
            this.panLOC_GRP.Name = "panLOC_GRP";
            this.panLOC_GRP.Padding = new Padding(2);
            this.panLOC_GRP.Size = new Size(1010, 28);
            this.panLOC_GRP.TabIndex = 0;
            // 
            // LOCIRAJ_DGV
            // 
            this.LOCIRAJ_DGV.Dock = DockStyle.Left;
            this.LOCIRAJ_DGV.Name = "LOCIRAJ_DGV";
            this.LOCIRAJ_DGV.Size = new Size(400, 24);
            this.LOCIRAJ_DGV.TabIndex = 0;
            this.LOCIRAJ_DGV.TabStop = false;
            this.LOCIRAJ_DGV.XDATAGRIDVIEW = this.DGV;
            this.LOCIRAJ_DGV.XIdLex = 3237;
            // 
            // pantbUcitani
            // 
            this.pantbUcitani.Controls.Add(this.tbUcitani);
            this.pantbUcitani.Controls.Add(this.labtbUcitani);
            this.pantbUcitani.Dock = DockStyle.Left;
            this.pantbUcitani.Name = "pantbUcitani";
            this.pantbUcitani.Padding = new Padding(0, 2, 0, 2);
            this.pantbUcitani.Size = new Size(182, 24);
            this.pantbUcitani.TabIndex = 1;
            // 
            // labtbUcitani
            // 
            this.labtbUcitani.Dock = DockStyle.Left;
            this.labtbUcitani.Name = "labtbUcitani";
            this.labtbUcitani.pIdLexeme = 7683;
            this.labtbUcitani.Size = new Size(91, 20);
            this.labtbUcitani.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbUcitani
            // 
            this.tbUcitani.Dock = DockStyle.Left;
            this.tbUcitani.Name = "tbUcitani";
            this.tbUcitani.Size = new Size(87, 20);
            this.tbUcitani.Text = "0";
            this.tbUcitani.TextAlign = ContentAlignment.MiddleRight;
            // 
            // GRUPISANJE
            // 
            this.GRUPISANJE.Dock = DockStyle.Right;
            this.GRUPISANJE.Name = "GRUPISANJE";
            this.GRUPISANJE.TabIndex = 2;
            this.GRUPISANJE.DGV_TOTAL = this.DGV_TOTAL;
            this.GRUPISANJE.XGRC.DGV = this.DGV;
            // 
            // panDGV
            // 
            this.panDGV.Controls.Add(this.DGV);
            this.panDGV.Controls.Add(this.panDGV_TOTAL);
            this.panDGV.Dock = DockStyle.Fill;
            this.panDGV.Name = "panDGV";
            this.panDGV.TabIndex = 1;
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AutoGenerateColumns = false;
            this.DGV.BorderStyle = BorderStyle.None;
            this.DGV.Dock = DockStyle.Fill;
            this.DGV.Name = "DGV";
            this.DGV.ReadOnly = true;
            this.DGV.RowHeadersWidth = 10;
            this.DGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DGV.TabIndex = 0;
            this.DGV.Scroll += new ScrollEventHandler(this.DGV_Scroll);
            // 
            // panDGV_TOTAL
            // 
            this.panDGV_TOTAL.Controls.Add(this.DGV_TOTAL);
            this.panDGV_TOTAL.Dock = DockStyle.Bottom;
            this.panDGV_TOTAL.Name = "panDGV_TOTAL";
            this.panDGV_TOTAL.Size = new Size(1010, 26);
            this.panDGV_TOTAL.TabIndex = 1;
            this.panDGV_TOTAL.Visible = false;
            // 
            // DGV_TOTAL
            // 
            this.DGV_TOTAL.AllowUserToAddRows = false;
            this.DGV_TOTAL.AllowUserToDeleteRows = false;
            this.DGV_TOTAL.AutoGenerateColumns = false;
            this.DGV_TOTAL.BorderStyle = BorderStyle.None;
            this.DGV_TOTAL.ColumnHeadersVisible = false;
            this.DGV_TOTAL.Dock = DockStyle.Fill;
            this.DGV_TOTAL.Name = "DGV_TOTAL";
            this.DGV_TOTAL.ReadOnly = true;
            this.DGV_TOTAL.RowHeadersWidth = 10;
            this.DGV_TOTAL.ScrollBars = ScrollBars.None;
            this.DGV_TOTAL.TabIndex = 0;
            this.DGV_TOTAL.TabStop = false;
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = AnchorStyles.None;
            this.molimSacekajte1.BackColor = SystemColors.ControlLight;
            this.molimSacekajte1.ForeColor = Color.IndianRed;
            this.molimSacekajte1.Location = new Point(320, 236);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new Size(377, 164);
            this.molimSacekajte1.TextID = "11";
            this.molimSacekajte1.Visible = false;
            // 
            // EXPORT
            // 
            this.EXPORT.EpH_StopExport += new EpH_StopExportEventHandler(this.EXPORT_EpH_StopExport);
            // 
            // EpH_ReportFormaBase
            // 
            this.ClientSize = new Size(1018, 637);
            this.Controls.Add(this.molimSacekajte1);
            this.Controls.Add(this.SPLT);
            this.Name = "EpH_ReportFormaBase";
            this.SPLT.Panel1.ResumeLayout(false);
            this.SPLT.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.SPLT)).EndInit();
            this.SPLT.ResumeLayout(false);
            this.panFilter.ResumeLayout(false);
            this.panPeriod_FLT.ResumeLayout(false);
            this.TAB_CTRL.ResumeLayout(false);
            this.TP_DGV.ResumeLayout(false);
            this.panLOC_GRP.ResumeLayout(false);
            this.panDGV.ResumeLayout(false);
            ((ISupportInitialize)(this.DGV)).EndInit();
            this.panDGV_TOTAL.ResumeLayout(false);
            ((ISupportInitialize)(this.DGV_TOTAL)).EndInit();
            this.pantbUcitani.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
