/*
 * Runs a three-stage Excel import screen: read a sheet, send the rows to a check procedure, then
 * to a write procedure. Each stage, and Cancel, rebuilds the grid through FormatDGV and recounts
 * rows through RefreshStatusBar. The derived form supplies everything stage-specific by handling
 * events raised through the virtual On... methods: title and filter state on load, the columns per
 * stage, the import table's columns, filter validation, and procedure names and parameters. DT_IMP
 * holds the bound table. The two flags enforce the order: import and Cancel clear both, a check
 * sets the first, a write needs it and sets the second, which then blocks check and write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using EpControls.Data;
using Europos.Windows.Controls.HubieDialogs;

namespace evveVel
{
    /// <summary>
    /// Base form of the Excel imports that check and write through stored procedures given by the
    /// derived form. Import reads an Excel sheet into the columns EpImportExcelFormatImportTable
    /// names; the check sends the rows (EpImportExcelKontrolaIspravnosti) and shows what the
    /// procedure returns, marking a row disputed when its column EpDataPropertyNameZaProveru is
    /// true; the write (EpImportExcelUpis_u_Bazu, after a check) shows the written rows. The tabs
    /// show all, correct or disputed rows; the status strip counts them.
    /// </summary>
    [Designer(typeof(EpH_ImportExcelBaseDesigner))]
    public class EpH_ImportExcelBase : BaznaForma
    {
        /// <summary>
        /// Row states in the RowStatus column: not checked, correct, disputed.
        /// </summary>
        private const int STATUS_NEPROVEREN = 0;
        private const int STATUS_ISPRAVAN = 1;
        private const int STATUS_SPORAN = 2;
        private const string KOL_STATUS = "RowStatus";

        /// <summary>
        /// The table currently bound to the grid; null before an import and after Cancel. Each
        /// stage replaces it with a new table rather than editing the old one.
        /// </summary>
        private DataTable DT_IMP = null;
        /// <summary>
        /// Set by a check that got a result and cleared by a new import or Cancel; the write button
        /// refuses to run while it is false.
        /// </summary>
        private bool IZVRSENA_KONTROLA_ISPRAVNOSTI = false;
        /// <summary>
        /// Set once a write returns rows; while true both check and write are refused until Cancel
        /// or a new import clears it.
        /// </summary>
        private bool ZAVRSEN_UPIS_U_BAZU = false;

        public EpH_ImportExcelBase()
        {
            InitializeComponent();
        }

        #region Events

        public event EpH_ImportExcelSetFormObjectsEventHandler EpSetFormObjects;

        /// <summary>
        /// Each On... method raises its event only when a handler is attached; with none, the
        /// arguments keep the defaults the caller built, and the callers treat those as nothing to
        /// do (for example no import columns or no procedure name).
        /// </summary>
        protected virtual void OnEpSetFormObjects(object sender, EpH_ImportExcelSetFormObjectsEventArgs e)
        {
            if (EpSetFormObjects != null)
                EpSetFormObjects(sender, e);
        }

        public event EpH_ImportExcelProveriFilterEventHandler EpImportExcelProveriFilter;

        protected virtual void OnEpImportExcelProveriFilter(object sender, EpH_ImportExcelProveriFilterEventArgs e)
        {
            if (EpImportExcelProveriFilter != null)
                EpImportExcelProveriFilter(sender, e);
        }

        public event EpH_ImportExcelKontrolaIspravnostiEventHandler EpImportExcelKontrolaIspravnosti;

        protected virtual void OnEpImportExcelKontrolaIspravnosti(object sender, EpH_ImportExcelKontrolaIspravnostiEventArgs e)
        {
            if (EpImportExcelKontrolaIspravnosti != null)
                EpImportExcelKontrolaIspravnosti(sender, e);
        }

        public event EpH_ImportExcelFormatImportTableEventHandler EpImportExcelFormatImportTable;

        protected virtual void OnEpImportExcelFormatImportTable(object sender, EpH_ImportExcelFormatImportTableEventArgs e)
        {
            if (EpImportExcelFormatImportTable != null)
                EpImportExcelFormatImportTable(sender, e);
        }

        public event EpH_ImportExcelFormatDgvEventHandler EpImportExcelFormatDgv;

        protected virtual void OnEpImportExcelFormatDgv(object sender, EpH_ImportExcelFormatDgvEventArgs e)
        {
            if (EpImportExcelFormatDgv != null)
                EpImportExcelFormatDgv(sender, e);
        }

        public event EpH_ImportExcelUpis_u_BazuEventHandler EpImportExcelUpis_u_Bazu;

        protected virtual void OnEpImportExcelUpis_u_Bazu(object sender, EpH_ImportExcelUpis_u_BazuEventArgs e)
        {
            if (EpImportExcelUpis_u_Bazu != null)
                EpImportExcelUpis_u_Bazu(sender, e);
        }

        #endregion

        #region Load and grid

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the form returns here, so no events are raised and no message texts
            // are fetched.
            if (DesignMode)
                return;
            // The handler may change the title, whether the filter panel is collapsed and which
            // control gets focus; those values are read back from EA below.
            EpH_ImportExcelSetFormObjectsEventArgs EA = new EpH_ImportExcelSetFormObjectsEventArgs(Text, DGV_IMP, SPLT_DATA.Panel1Collapsed, "", null);
            OnEpSetFormObjects(this, EA);
            Text = EA.EpNaslovForme;
            PostaviFilter(EA.EpFilterCollapsed);
            TP_SVI.Text = GetTextLekseme(16706);
            TP_ISPRAVNI.Text = GetTextLekseme(16707);
            TP_NEISPRAVNI.Text = GetTextLekseme(7926);
            // Template stage with no table: the grid gets only the handler's columns, and the
            // counts show zero.
            FormatDGV(EpH_Import_DGV_Type.DGV_Template, null);
            RefreshStatusBar();
            if (EA.EpActiveControl != null)
                EA.EpActiveControl.Select();
        }

        /// <summary>
        /// Lets the derived form lay out the grid for the given stage and binds the table.
        /// </summary>
        private void FormatDGV(EpH_Import_DGV_Type tip, DataTable dt)
        {
            // Unbinding before clearing lets the old columns be removed and hands the handler an
            // empty column collection to fill.
            DGV_IMP.DataSource = null;
            DGV_IMP.Columns.Clear();
            EpH_ImportExcelFormatDgvEventArgs EA = new EpH_ImportExcelFormatDgvEventArgs(true, DGV_IMP.Columns, tip, null);
            OnEpImportExcelFormatDgv(this, EA);
            // Set after the handler and before binding, so the table's own columns (such as
            // RowStatus) are not added to the grid unless the handler added them.
            DGV_IMP.AutoGenerateColumns = false;
            foreach (DataGridViewColumn c in DGV_IMP.Columns)
            {
                // Every column is made read-only and sortable, whatever the handler set.
                c.ReadOnly = true;
                c.SortMode = DataGridViewColumnSortMode.Automatic;
            }
            // Stored even when null; a null table turns off tab filtering and zeroes the counts.
            DT_IMP = dt;
            if (dt != null)
                DGV_IMP.DataSource = dt.DefaultView;
            // The handler's locate column wins; otherwise the first visible column. With no
            // columns at all, the locate control keeps its previous column.
            DataGridViewColumn locate = EA.EpLocateColumn ?? DGV_IMP.Columns.OfType<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            if (locate != null)
            {
                LOCIRAJ.SetHeaderText(BazneFunkcije.bfMojCaption("3237") + "-" + locate.HeaderText);
                LOCIRAJ.ColumnForLocate = locate.Name;
            }
            // Selecting a different tab raises SelectedIndexChanged and so PrimeniTab; the
            // explicit call below still runs when the tab was already selected, so the new table
            // gets its filter.
            TAB_CTRL.SelectedTab = TP_SVI;
            PrimeniTab();
        }

        private void PostaviFilter(bool collapsed)
        {
            SPLT_DATA.Panel1Collapsed = collapsed;
            // Down arrow while the filter panel is hidden, up arrow while it is shown.
            butCollapseExpand.XButtonImage = collapsed ? Properties.Resources.AspDownRed : Properties.Resources.AspUpRed;
        }

        /// <summary>
        /// Shows the rows of the selected tab: all, correct or disputed.
        /// </summary>
        private void PrimeniTab()
        {
            // A table without RowStatus, such as a write result that lacks it, is not filtered, so
            // every tab then shows all rows.
            if (DT_IMP == null || !DT_IMP.Columns.Contains(KOL_STATUS))
                return;
            // For example the correct tab sets the filter "RowStatus = 1".
            if (TAB_CTRL.SelectedTab == TP_ISPRAVNI)
                DT_IMP.DefaultView.RowFilter = KOL_STATUS + " = " + STATUS_ISPRAVAN;
            else if (TAB_CTRL.SelectedTab == TP_NEISPRAVNI)
                DT_IMP.DefaultView.RowFilter = KOL_STATUS + " = " + STATUS_SPORAN;
            else
                DT_IMP.DefaultView.RowFilter = "";
        }

        private void RefreshStatusBar()
        {
            // Counts run over all rows of the table, not the filtered view, so switching tabs does
            // not change them. Unchecked rows (0) appear only in the total: after importing 10
            // rows with 3 bad cells the bar shows 10, 0 and 3.
            int sve = DT_IMP == null ? 0 : DT_IMP.Rows.Count;
            int ispravni = 0, sporni = 0;
            if (DT_IMP != null && DT_IMP.Columns.Contains(KOL_STATUS))
            {
                ispravni = DT_IMP.Rows.OfType<DataRow>().Count(r => AspExt.AspToInt32(r[KOL_STATUS]) == STATUS_ISPRAVAN);
                sporni = DT_IMP.Rows.OfType<DataRow>().Count(r => AspExt.AspToInt32(r[KOL_STATUS]) == STATUS_SPORAN);
            }
            ST_IMPORTOVANI.Text = GetTextLekseme(15641) + ": " + sve;
            ST_ISPRAVNI.Text = GetTextLekseme(16708) + ": " + ispravni;
            ST_NEISPRAVNI.Text = GetTextLekseme(13698) + ": " + sporni;
        }

        private void DGV_IMP_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The index check and the DataRowView cast skip rows outside the grid or not bound to
            // a table row.
            DataRowView drv = e.RowIndex >= 0 && e.RowIndex < DGV_IMP.Rows.Count ? DGV_IMP.Rows[e.RowIndex].DataBoundItem as DataRowView : null;
            if (drv == null || !drv.Row.Table.Columns.Contains(KOL_STATUS))
                return;
            // Only disputed and correct rows are coloured; unchecked rows keep the default colour.
            int status = AspExt.AspToInt32(drv[KOL_STATUS]);
            if (status == STATUS_SPORAN)
                e.CellStyle.ForeColor = Color.Crimson;
            else if (status == STATUS_ISPRAVAN)
                e.CellStyle.ForeColor = Color.SeaGreen;
        }

        #endregion

        #region Import

        private void butImportExcel_Click(object sender, EventArgs e)
        {
            // The import helper works on the grid and reports back through its EpH_StopImport
            // event, handled by IMPORT_EpH_StopImport.
            IMPORT.DGV = DGV_IMP;
            IMPORT.EpH_ImportMethodName = "EpH_ImportFromExcel_UNI";
            IMPORT.USER_DEFINED_IMPORT_PATH = "";
            IMPORT.EpH_ImportMethod(EpH_ImportType.DefaultMethod);
        }

        /// <summary>
        /// Builds the import table from the columns the derived form gives (type and position in
        /// the sheet). A cell that does not convert to its column's type is left empty and its row
        /// is marked disputed.
        /// </summary>
        private void IMPORT_EpH_StopImport(object sender, EpH_StopImportEventArgs e)
        {
            // On a cancelled import the stop message is shown only when it is not blank; the grid
            // and flags stay as they were.
            if (e.EpH_Cancel)
            {
                if (!EpExtendedMethodes.EpH_IsNullOrWhiteSpace(e.EpH_StopPoruka))
                    PorukaDlg.PrikaziGresku(e.EpH_StopPoruka);
                return;
            }
            if (e.DATA_TABLE == null)
                return;

            EpH_ImportExcelFormatImportTableEventArgs EA = new EpH_ImportExcelFormatImportTableEventArgs(true, new List<EpH_DataTableColumnProperties>());
            OnEpImportExcelFormatImportTable(this, EA);
            // Without columns from the derived form the import is dropped and the previous table
            // stays bound.
            if (EA.EpColumnsData == null || EA.EpColumnsData.Count == 0)
                return;

            DataTable dt = new DataTable(e.DATA_TABLE.TableName);
            // Columns are added in sheet order by Ordinal, and RowStatus is always appended last.
            foreach (EpH_DataTableColumnProperties kp in EA.EpColumnsData.OrderBy(p => p.Ordinal))
                dt.Columns.Add(kp.ColumnName, kp.DataType);
            dt.Columns.Add(KOL_STATUS, typeof(int));

            foreach (DataRow izvor in e.DATA_TABLE.Rows)
            {
                DataRow red = dt.NewRow();
                int status = STATUS_NEPROVEREN;
                foreach (EpH_DataTableColumnProperties kp in EA.EpColumnsData)
                {
                    // Ordinal is the index of the sheet column; an ordinal past the sheet's last
                    // column reads as null, which leaves the cell empty without marking the row.
                    object vrednost = kp.Ordinal < e.DATA_TABLE.Columns.Count ? izvor[kp.Ordinal] : null;
                    // Blank cells (null, DBNull or whitespace only) stay DBNull and do not count
                    // as errors.
                    if (vrednost == null || vrednost == DBNull.Value || vrednost.ToString().Trim().Length == 0)
                        continue;
                    try
                    {
                        // Text is trimmed before conversion; other values convert with the current
                        // culture. Text such as "abc" for an int column, or a number out of the
                        // type's range, throws here.
                        red[kp.ColumnName] = Convert.ChangeType(kp.DataType == typeof(string) ? vrednost.ToString().Trim() : vrednost, kp.DataType, CultureInfo.CurrentCulture);
                    }
                    catch
                    {
                        // The loop keeps going, so the other cells of the row are still filled;
                        // one bad cell marks the whole row disputed.
                        status = STATUS_SPORAN;
                    }
                }
                // Rows where every cell converted stay at 0 (not checked) until a check runs.
                red[KOL_STATUS] = status;
                dt.Rows.Add(red);
            }
            // Accepting changes leaves every row unchanged, so the table starts with no pending
            // edits.
            dt.AcceptChanges();

            // A new import clears both flags, so a write needs a fresh check of this data.
            IZVRSENA_KONTROLA_ISPRAVNOSTI = false;
            ZAVRSEN_UPIS_U_BAZU = false;
            FormatDGV(EpH_Import_DGV_Type.DGV_Import, dt);
            RefreshStatusBar();
        }

        #endregion

        #region Check and write

        private bool ProveriFilter()
        {
            // The filter counts as valid by default, so without a handler this check always
            // passes.
            EpH_ImportExcelProveriFilterEventArgs EA = new EpH_ImportExcelProveriFilterEventArgs(true);
            OnEpImportExcelProveriFilter(this, EA);
            return EA.EpFilterIspravan;
        }

        /// <summary>
        /// Runs the procedure with the wait display shown; an error message comes back as null.
        /// </summary>
        private DataSet IzvrsiProceduru(string procedura, object[,] parametri, string baza)
        {
            // Showing the wait display and pumping messages lets it paint before the blocking
            // database call; the finally block hides it again even if the call throws.
            molimSacekajte1.Visible = true;
            molimSacekajte1.BringToFront();
            Application.DoEvents();
            try
            {
                DataSetErrorInfo ds = epDataObjects.KreirajDatasetErrorInfoPodaci(procedura, parametri, true, false, baza);
                if (!EpExtendedMethodes.EpH_IsNullOrWhiteSpace(ds.ErrorMessage))
                {
                    PorukaDlg.PrikaziGresku(ds.ErrorMessage);
                    // On a database error the message is shown and null returned; callers then
                    // stop without touching the grid or the flags.
                    return null;
                }
                return ds;
            }
            finally
            {
                molimSacekajte1.Visible = false;
            }
        }

        private void butKontrolaIspravnosti_Click(object sender, EventArgs e)
        {
            if (ZAVRSEN_UPIS_U_BAZU)
            {
                // After a successful write the data cannot be checked again until Cancel or a new
                // import.
                PorukaDlg.PrikaziGresku(GetTekstPoruke(7649));
                return;
            }
            if (DT_IMP == null || DT_IMP.Rows.Count == 0)
            {
                // Message 7183 has its "#" replaced by a lowercase lexeme text.
                PorukaDlg.PrikaziGresku(GetTekstPoruke(7183).EpH_ToStringReplaceChar("#", GetTextLekseme(16702).ToLower()));
                return;
            }
            if (!ProveriFilter())
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(3670) + "\n" + GetTekstPoruke(7648));
                return;
            }
            TAB_CTRL.SelectedTab = TP_SVI;

            // The handler must name the procedure and give parameters; if it cancels or leaves
            // either empty, the check stops without a message.
            EpH_ImportExcelKontrolaIspravnostiEventArgs EA = new EpH_ImportExcelKontrolaIspravnostiEventArgs(false, "", "", null, null);
            OnEpImportExcelKontrolaIspravnosti(this, EA);
            if (EA.Cancel || EpExtendedMethodes.EpH_IsNullOrWhiteSpace(EA.EpProceduraZaKontrolu) || EA.EpParametriProcedure == null || EA.EpParametriProcedure.Length == 0)
                return;

            // The check always runs against the "Hubie" database; the write takes its database
            // from the handler.
            DataSet ds = IzvrsiProceduru(EA.EpProceduraZaKontrolu, EA.EpParametriProcedure, "Hubie");
            if (ds == null)
                return;
            if (ds.Tables.Count == 0)
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(7932));
                return;
            }

            // Copying detaches the result from the returned DataSet; RowStatus is added when the
            // procedure did not return it.
            DataTable rezultat = ds.Tables[0].Copy();
            if (!rezultat.Columns.Contains(KOL_STATUS))
                rezultat.Columns.Add(KOL_STATUS, typeof(int));
            // If the check column is unnamed or missing, every row is marked correct. Otherwise a
            // row whose check column reads true gets 2 (disputed), and any other value gets 1.
            bool imaGreskuKolonu = !EpExtendedMethodes.EpH_IsNullOrWhiteSpace(EA.EpDataPropertyNameZaProveru) && rezultat.Columns.Contains(EA.EpDataPropertyNameZaProveru);
            foreach (DataRow r in rezultat.Rows)
                r[KOL_STATUS] = imaGreskuKolonu && AspExt.AspToBoolean(r[EA.EpDataPropertyNameZaProveru]) ? STATUS_SPORAN : STATUS_ISPRAVAN;
            rezultat.AcceptChanges();

            // Set even when disputed rows exist, so disputed rows do not block the write here.
            IZVRSENA_KONTROLA_ISPRAVNOSTI = true;
            FormatDGV(EpH_Import_DGV_Type.DGV_Import, rezultat);
            RefreshStatusBar();

            if (rezultat.Rows.OfType<DataRow>().Any(r => AspExt.AspToInt32(r[KOL_STATUS]) == STATUS_SPORAN))
                PorukaDlg.PrikaziGresku(GetTekstPoruke(6965));
            else
                PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(6964));
        }

        private void butUpisUBazu_Click(object sender, EventArgs e)
        {
            if (DT_IMP == null || DT_IMP.Rows.Count == 0)
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(7183).EpH_ToStringReplaceChar("#", GetTextLekseme(4016).ToLower()));
                return;
            }
            if (!IZVRSENA_KONTROLA_ISPRAVNOSTI)
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(7646));
                return;
            }
            if (ZAVRSEN_UPIS_U_BAZU)
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(7649));
                return;
            }
            if (!ProveriFilter())
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(3670) + "\n" + GetTekstPoruke(7648));
                return;
            }
            TAB_CTRL.SelectedTab = TP_SVI;

            string poruka = GetTekstPoruke(7653);
            EpH_ImportExcelUpis_u_BazuEventArgs EA = new EpH_ImportExcelUpis_u_BazuEventArgs(false, null, "Hubie", "", null, 1, poruka);
            OnEpImportExcelUpis_u_Bazu(this, EA);
            // Besides cancel, the write needs a positive purpose number, a database name, a
            // procedure name and parameters; any missing one ends it silently.
            if (EA.Cancel || EA.EpSvrhaProcedureZaStatus <= 0 || EpExtendedMethodes.EpH_IsNullOrWhiteSpace(EA.EpBazaZaUpis)
                || EpExtendedMethodes.EpH_IsNullOrWhiteSpace(EA.EpProceduraZaUpis) || EA.EpParametriProcedure == null || EA.EpParametriProcedure.Length == 0)
                return;
            // A message from the handler replaces the template completely; otherwise the template
            // is used with its "#" removed.
            poruka = !EpExtendedMethodes.EpH_IsNullOrWhiteSpace(EA.EpDodatakPorukeMasovniUpis) ? EA.EpDodatakPorukeMasovniUpis : poruka.EpH_ToStringReplaceChar("#", "");

            DataSet ds = IzvrsiProceduru(EA.EpProceduraZaUpis, EA.EpParametriProcedure, EA.EpBazaZaUpis);
            if (ds == null)
                return;
            // Success means the first returned table has rows; an empty result shows an error and
            // leaves the flags as they were, so the write can be tried again.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ZAVRSEN_UPIS_U_BAZU = true;
                // The written rows replace the grid; if they have no RowStatus column, the tabs
                // show all rows and the correct and disputed counts read 0.
                FormatDGV(EpH_Import_DGV_Type.DGV_Upis, ds.Tables[0].Copy());
                RefreshStatusBar();
                // The "$" in the message becomes a new line followed by two further messages.
                PorukaDlg.PrikaziInfoPoruku(poruka.EpH_ToStringReplaceChar("$", "\n" + GetTekstPoruke(3646) + "\n" + GetTekstPoruke(7705)));
            }
            else
            {
                PorukaDlg.PrikaziGresku(poruka.EpH_ToStringReplaceChar("$", "\n" + GetTekstPoruke(3338)));
            }
        }

        private void butPonisti_Click(object sender, EventArgs e)
        {
            // Back to the empty template: both flags cleared and DT_IMP set to null.
            IZVRSENA_KONTROLA_ISPRAVNOSTI = false;
            ZAVRSEN_UPIS_U_BAZU = false;
            FormatDGV(EpH_Import_DGV_Type.DGV_Template, null);
            RefreshStatusBar();
        }

        private void butIzlaz_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butCollapseExpand_Click(object sender, EventArgs e)
        {
            PostaviFilter(!SPLT_DATA.Panel1Collapsed);
        }

        private void TAB_CTRL_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrimeniTab();
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons are docked to the top; since later-added docked controls take the top first,
        /// butImportExcel, added last to panAkcije, ends up on top and butIzlaz at the bottom,
        /// matching the tab order 0 to 4.
        /// </summary>
        private EpH_Button NovoDugme(string naziv, int idLexeme, int tabIndex, EventHandler klik)
        {
            EpH_Button dugme = new EpH_Button();
            dugme.Name = naziv;
            dugme.pIdLexeme = idLexeme;
            dugme.Dock = DockStyle.Top;
            dugme.Size = new Size(100, 30);
            dugme.TabIndex = tabIndex;
            dugme.Click += klik;
            return dugme;
        }

        /// <summary>
        /// In panDGV_IMP the order of Controls.Add sets the docking: the collapse button sits at
        /// the top, then the tabs and the locate bar, the status strip at the bottom, and the grid
        /// fills the rest. The wait display is added to the form before SPLT_MAIN, so it lies in
        /// front of it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SPLT_MAIN = new EpH_SplitContainer();
            this.panAkcije = new EpH_PanelPodlogaLite();
            this.SPLT_DATA = new EpH_SplitContainer();
            this.panFilter = new EpH_PanelPodlogaLite();
            this.SPLT_DGV = new EpH_SplitContainer();
            this.panDGV_IMP = new EpH_PanelPodlogaLite();
            this.TAB_CTRL = new TabControl();
            this.TP_SVI = new TabPage();
            this.TP_ISPRAVNI = new TabPage();
            this.TP_NEISPRAVNI = new TabPage();
            this.LOCIRAJ = new EpH_LocirajLite();
            this.DGV_IMP = new EpDataGridView();
            this.STATUS_P = new StatusStrip();
            this.ST_IMPORTOVANI = new ToolStripStatusLabel();
            this.ST_ISPRAVNI = new ToolStripStatusLabel();
            this.ST_NEISPRAVNI = new ToolStripStatusLabel();
            this.butCollapseExpand = new EpH_Button();
            this.molimSacekajte1 = new MolimSacekajte();
            this.IMPORT = new EpH_ImportHelperComponent(this.components);
            this.butIzlaz = NovoDugme("butIzlaz", 10, 4, butIzlaz_Click);
            this.butPonisti = NovoDugme("butPonisti", 21, 3, butPonisti_Click);
            this.butUpisUBazu = NovoDugme("butUpisUBazu", 13099, 2, butUpisUBazu_Click);
            this.butKontrolaIspravnosti = NovoDugme("butKontrolaIspravnosti", 14409, 1, butKontrolaIspravnosti_Click);
            this.butImportExcel = NovoDugme("butImportExcel", 4568, 0, butImportExcel_Click);
            this.SPLT_MAIN.Panel1.SuspendLayout();
            this.SPLT_MAIN.Panel2.SuspendLayout();
            this.SPLT_MAIN.SuspendLayout();
            this.SPLT_DATA.Panel1.SuspendLayout();
            this.SPLT_DATA.Panel2.SuspendLayout();
            this.SPLT_DATA.SuspendLayout();
            this.SPLT_DGV.Panel1.SuspendLayout();
            this.SPLT_DGV.SuspendLayout();
            this.panDGV_IMP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IMP)).BeginInit();
            this.SuspendLayout();
            // 
            // SPLT_MAIN: the action buttons on the left, the data on the right
            // 
            this.SPLT_MAIN.Dock = DockStyle.Fill;
            this.SPLT_MAIN.FixedPanel = FixedPanel.Panel1;
            this.SPLT_MAIN.Name = "SPLT_MAIN";
            this.SPLT_MAIN.Panel1.Controls.Add(this.panAkcije);
            this.SPLT_MAIN.Panel2.Controls.Add(this.SPLT_DATA);
            this.SPLT_MAIN.SplitterDistance = 114;
            // 
            // panAkcije
            // 
            this.panAkcije.Dock = DockStyle.Fill;
            this.panAkcije.Name = "panAkcije";
            this.panAkcije.Padding = new Padding(3);
            this.panAkcije.Controls.Add(this.butIzlaz);
            this.panAkcije.Controls.Add(this.butPonisti);
            this.panAkcije.Controls.Add(this.butUpisUBazu);
            this.panAkcije.Controls.Add(this.butKontrolaIspravnosti);
            this.panAkcije.Controls.Add(this.butImportExcel);
            // 
            // SPLT_DATA: the filter above, the grid below
            // 
            this.SPLT_DATA.Dock = DockStyle.Fill;
            this.SPLT_DATA.Name = "SPLT_DATA";
            this.SPLT_DATA.Orientation = Orientation.Horizontal;
            this.SPLT_DATA.Panel1.Controls.Add(this.panFilter);
            this.SPLT_DATA.Panel2.Controls.Add(this.SPLT_DGV);
            this.SPLT_DATA.SplitterDistance = 25;
            // 
            // panFilter
            // 
            this.panFilter.Dock = DockStyle.Fill;
            this.panFilter.Name = "panFilter";
            // 
            // SPLT_DGV
            // 
            this.SPLT_DGV.Dock = DockStyle.Fill;
            this.SPLT_DGV.Name = "SPLT_DGV";
            this.SPLT_DGV.Panel1.Controls.Add(this.panDGV_IMP);
            this.SPLT_DGV.Panel2Collapsed = true;
            // 
            // panDGV_IMP
            // 
            this.panDGV_IMP.Dock = DockStyle.Fill;
            this.panDGV_IMP.Name = "panDGV_IMP";
            this.panDGV_IMP.Controls.Add(this.DGV_IMP);
            this.panDGV_IMP.Controls.Add(this.STATUS_P);
            this.panDGV_IMP.Controls.Add(this.LOCIRAJ);
            this.panDGV_IMP.Controls.Add(this.TAB_CTRL);
            this.panDGV_IMP.Controls.Add(this.butCollapseExpand);
            // 
            // butCollapseExpand
            // 
            this.butCollapseExpand.Name = "butCollapseExpand";
            this.butCollapseExpand.Dock = DockStyle.Top;
            this.butCollapseExpand.Size = new Size(19, 19);
            this.butCollapseExpand.FlatStyle = FlatStyle.Flat;
            this.butCollapseExpand.XButtonImage = Properties.Resources.AspUpRed;
            this.butCollapseExpand.XEpH_LocationOfImage = EpH_LocationOfImage.Center;
            this.butCollapseExpand.Click += new EventHandler(this.butCollapseExpand_Click);
            // 
            // TAB_CTRL: all, correct and disputed rows
            // 
            this.TAB_CTRL.Dock = DockStyle.Top;
            this.TAB_CTRL.Height = 22;
            this.TAB_CTRL.Name = "TAB_CTRL";
            this.TAB_CTRL.Controls.Add(this.TP_SVI);
            this.TAB_CTRL.Controls.Add(this.TP_ISPRAVNI);
            this.TAB_CTRL.Controls.Add(this.TP_NEISPRAVNI);
            this.TAB_CTRL.SelectedIndexChanged += new EventHandler(this.TAB_CTRL_SelectedIndexChanged);
            this.TP_SVI.Name = "TP_SVI";
            this.TP_ISPRAVNI.Name = "TP_ISPRAVNI";
            this.TP_NEISPRAVNI.Name = "TP_NEISPRAVNI";
            // 
            // LOCIRAJ
            // 
            this.LOCIRAJ.Dock = DockStyle.Top;
            this.LOCIRAJ.Name = "LOCIRAJ";
            this.LOCIRAJ.Size = new Size(500, 24);
            this.LOCIRAJ.XDATAGRIDVIEW = this.DGV_IMP;
            this.LOCIRAJ.XIdLex = 3237;
            // 
            // DGV_IMP
            // 
            this.DGV_IMP.AllowUserToAddRows = false;
            this.DGV_IMP.AllowUserToDeleteRows = false;
            this.DGV_IMP.Dock = DockStyle.Fill;
            this.DGV_IMP.Name = "DGV_IMP";
            this.DGV_IMP.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DGV_IMP.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DGV_IMP_CellFormatting);
            // 
            // STATUS_P
            // 
            this.STATUS_P.Name = "STATUS_P";
            this.STATUS_P.Dock = DockStyle.Bottom;
            this.STATUS_P.SizingGrip = false;
            this.STATUS_P.Items.AddRange(new ToolStripItem[] { this.ST_IMPORTOVANI, this.ST_ISPRAVNI, this.ST_NEISPRAVNI });
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Visible = false;
            this.molimSacekajte1.Anchor = AnchorStyles.None;
            this.molimSacekajte1.Location = new Point(400, 280);
            // 
            // IMPORT
            // 
            this.IMPORT.DGV = this.DGV_IMP;
            this.IMPORT.EpH_StopImport += new EpH_StopImportEventHandler(this.IMPORT_EpH_StopImport);
            // 
            // EpH_ImportExcelBase
            // 
            this.ClientSize = new Size(1018, 662);
            this.Controls.Add(this.molimSacekajte1);
            this.Controls.Add(this.SPLT_MAIN);
            this.Name = "EpH_ImportExcelBase";
            this.SPLT_MAIN.Panel1.ResumeLayout(false);
            this.SPLT_MAIN.Panel2.ResumeLayout(false);
            this.SPLT_MAIN.ResumeLayout(false);
            this.SPLT_DATA.Panel1.ResumeLayout(false);
            this.SPLT_DATA.Panel2.ResumeLayout(false);
            this.SPLT_DATA.ResumeLayout(false);
            this.SPLT_DGV.Panel1.ResumeLayout(false);
            this.SPLT_DGV.ResumeLayout(false);
            this.panDGV_IMP.ResumeLayout(false);
            this.panDGV_IMP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IMP)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The layout controls are public fields, so derived forms and other code can reach them,
        /// for example to place their own filter controls in panFilter.
        /// </summary>
        public EpH_SplitContainer SPLT_MAIN;
        public EpH_PanelPodlogaLite panAkcije;
        public EpH_SplitContainer SPLT_DATA;
        public EpH_PanelPodlogaLite panFilter;
        public EpH_SplitContainer SPLT_DGV;
        public EpH_PanelPodlogaLite panDGV_IMP;
        public TabControl TAB_CTRL;
        public TabPage TP_SVI;
        public TabPage TP_ISPRAVNI;
        public TabPage TP_NEISPRAVNI;
        public EpH_LocirajLite LOCIRAJ;
        public EpDataGridView DGV_IMP;
        public StatusStrip STATUS_P;
        /// <summary>
        /// The count labels are written only by RefreshStatusBar.
        /// </summary>
        private ToolStripStatusLabel ST_IMPORTOVANI;
        private ToolStripStatusLabel ST_ISPRAVNI;
        private ToolStripStatusLabel ST_NEISPRAVNI;
        public EpH_Button butCollapseExpand;
        public EpH_Button butImportExcel;
        public EpH_Button butKontrolaIspravnosti;
        public EpH_Button butUpisUBazu;
        public EpH_Button butPonisti;
        public EpH_Button butIzlaz;
        public MolimSacekajte molimSacekajte1;
        /// <summary>
        /// Set up again on each click of the import button; its stop event is wired in
        /// InitializeComponent.
        /// </summary>
        private EpH_ImportHelperComponent IMPORT;

        #endregion
    }
}
