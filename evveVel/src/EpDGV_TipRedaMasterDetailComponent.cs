/*
 * Adds collapsible master/detail grouping to a DataGridView whose rows all sit in one DataTable:
 * header rows (value 1 in the main filter column) and their detail rows share a master ID, and
 * what is visible is set by an IsExpanded column together with a row filter on the grid's
 * BindingSource or DataView. ForceMasterDetailInit raises the init event so that handlers supply
 * the key columns and the detail column list. Without that step the column properties stay null.
 * The public OnEpH_ methods take the grid's paint, mouse and row-prepaint event args. They draw
 * the expander boxes and detail rows, and a click on a header's expander (or a double-click
 * anywhere on a header) toggles that one master through EpPrikaziGrupisanja. Setting EXPAND sends
 * every visible master through ExpandCollapseAll. Both paths write IsExpanded into the table with
 * notifications paused, reapply the filter and then repaint once, and a static sleep broker can
 * pause them for this grid through _locSleep.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using BazneKlase;
using BibliotekaKlasa;
using static BibliotekaKlasa.EpH_DatagridViewExtensions;
using Albeno.Controls;
namespace evveVel
{
    /// <summary>
    /// MasterDetail komponenta za DataGridView sa kolonom tipa reda.
    /// </summary>
    public partial class EpDGV_TipRedaMasterDetailComponent : Component, ISupportInitialize
    {
        /// <summary>
        /// Windows message that turns redrawing of a window on or off. It is sent with wParam false
        /// before bulk row changes and with true afterwards, so the grid paints once instead of
        /// once per changed row.
        /// </summary>
        const Int32 WM_SETREDRAW = 0xB;

        /// <summary>
        /// Vertical inset in pixels from a cell's top edge to the expander box: a cell at Y 100
        /// gets a box starting at Y 105.
        /// </summary>
        private const int EpCollapseBox_Y_Offset = 5;
        /// <summary>
        /// Side length in pixels of the square expander box. It is also the divisor that turns a
        /// cell's X into the GroupIndex used by the painter.
        /// </summary>
        private const int EpCollapseBoxWidth = 10;
        /// <summary>
        /// Subtracted from the row header width before EpHeaderOffset scales it by 4.
        /// </summary>
        private const int EpLineOffset = 5;

        /// <summary>
        /// P/Invoke of user32 SendMessage with a bool wParam. In this class it is called only with
        /// WM_SETREDRAW.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        /// <summary>
        /// Raised by ForceMasterDetailInit. Handlers fill the args with the key columns, the detail
        /// columns and IsOk, and the component adopts the new configuration only when IsOk stays
        /// true.
        /// </summary>
        public event EpDGV_MasterDetailComponent_InitializationEventHandler EpDGV_MasterDetailInit;
        /// <summary>
        /// The null check skips the raise when no handler is attached, in which case the args keep
        /// the values they were constructed with.
        /// </summary>
        protected virtual void OnEpDGV_MasterDetailInit(EpDGV_MasterDetailComponent_InitializationEventArgs e)
        {
            if (EpDGV_MasterDetailInit != null)
            { EpDGV_MasterDetailInit(this, e); }
        }

        /// <summary>
        /// Setting the grid does no wiring by itself. DataSourceChanged and the sleep hook are
        /// attached in EndInit, so the grid must be assigned before EndInit runs.
        /// </summary>
        public DataGridView DGV
        {
            get
            {
                return dGV;
            }
            set
            {
                dGV = value;
            }

        }

        /// <summary>
        /// Marks a row as a master header that owns an expander. EpIsGroupRow reads it by name, and
        /// the mouse handlers compare clicks against its Index. It stays null until
        /// ForceMasterDetailInit assigns it.
        /// </summary>
        private DataGridViewColumn HasDetailsColumn { get; set; }

        /// <summary>
        /// Per-row flag: a row passes the filter when this is true or when it is a header.
        /// Inverting it for all rows of one master ID is what toggles that master.
        /// </summary>
        private DataGridViewColumn IsExpandedColumn { get; set; }

        /// <summary>
        /// Holds the row-type number that OnEpH_DGV_RowPrePaint casts to
        /// EpH_TipRedaMasterDetailComponent to choose how the row is drawn.
        /// </summary>
        private DataGridViewColumn TipRedaColumn { get; set; }

        /// <summary>
        /// Its value 1 marks a header row. It is used when collecting master IDs and is the first
        /// term of the filter expression.
        /// </summary>
        private DataGridViewColumn MAIN_FILTER_COLUMN { get; set; }

        /// <summary>
        /// Master ID shared by a header and all of its detail rows. Both the Select expressions and
        /// the HashSet lookups match on this column.
        /// </summary>
        private DataGridViewColumn ID_MAIN_FILTER_COLUMN { get; set; }

        /// <summary>
        /// Sort helper. ForceMasterDetailInit replaces it with a fresh instance on every successful
        /// init.
        /// </summary>
        EpH_MasterDetailGridSortHelper SORTER = new EpH_MasterDetailGridSortHelper();

        /// <summary>
        /// Detail columns painted specially for detail rows in RowPrePaint. EndInit swaps in an
        /// empty list, and ForceMasterDetailInit refills it.
        /// </summary>
        public EpMasterDetailDGVColumnDataList DETAIL_COLUMN_LIST = new EpMasterDetailDGVColumnDataList();

        private DataGridView dGV = null;

        /// <summary>
        /// Recomputed on every mouse-down. It lets a press in column -1 go on to the toggle logic
        /// when the hit test reports a resize.
        /// </summary>
        private Boolean RESIZE_COLUMN_HEADER = false;
        /// <summary>
        /// Last value assigned to EXPAND. It is not read back by the expand logic, which takes its
        /// argument instead.
        /// </summary>
        private Boolean expand = false;

        /// <summary>
        /// Flag koji iskljucuje obradu dok je LOC sleep aktivan
        /// </summary>
        private bool _locSleep = false; // kopija globalnog flaga koja se azurira samo na dogadjaj



        /// <summary>
        /// EXPAND/COLLAPSE
        /// </summary>
        [Browsable(false)]
        public Boolean EXPAND
        {
            get
            {
                return expand;
            }
            // Every assignment runs ExpandCollapseAll, even when the value is unchanged, so
            // assigning true twice rewrites the flags and reapplies the filter twice.
            set
            {
                expand = value;
                ExpandCollapseAll(value);
            }
        }

        /// <summary>
        /// SORT
        /// </summary>
        [Browsable(true)]
        [Category("AlbeNo")]
        [Description("Da li je sort uopste dozvoljen.  Default vrednost je false i ako zelimo sortiranje moramo ga postaviti na true. Ako je true sort je omogucen za sve kolone koje imaju podesen SortMode = Programmatic osim kolone HasDetailsColumn ona ima sortMode = NotSortable. Ako je false sortiranje se ne primenjuje")]
        public Boolean DozvoliSort
        {
            get
            {
                return dozvoliSort;
            }
            // Read only in ForceMasterDetailInit, where it is copied into SORTER. Changing it
            // later has no effect until that method runs again.
            set
            {
                dozvoliSort = value;
            }
        }

       /// <summary>
       /// Defaults to false, so sorting stays off unless the designer or code turns it on before
       /// init.
       /// </summary>
       Boolean dozvoliSort = false;
    /// <summary>
    /// EpHeaderOffset
    /// </summary>
    private Int32 EpHeaderOffset
    {
        // Base X position for expander boxes. With row headers visible and 41 pixels wide, it
        // gives (41 - 5) * 4 = 144. With headers hidden it gives a fixed 20.
        get
        {
            if (DGV.RowHeadersVisible)
            {
                return (DGV.RowHeadersWidth - EpLineOffset) * 4;
            }
            else
                return 20; // bolje od 0 kao velicina eksplicitno navedena
        }
    }


        /// <summary>
        /// EpDrawExpandCollapseLines
        /// </summary>
        private Boolean EpDrawExpandCollapseLines
        {
            get
            {
                return DGV.RowHeadersVisible;
            }
        }

        /// <summary>
        /// EpIsGroupRow
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        private Int32 EpIsGroupRow(Int32 Index)
        {
            // Without a data source no bound row exists to read the flag from, so the row counts
            // as a non-group row.
            if (DGV.DataSource == null) //ucitavam masterDetail maticne evidencije pa je radil exception na ovaj podatak
                return 0;
            // Header-row paints and mouse events pass -1. Those and indexes past the end return 0
            // instead of throwing.
            if (Index < 0 || Index >= DGV.Rows.Count)
                return 0;

            // Returns 1 or 0 rather than a bool, so callers test the result with > 0.
            return DGV.Rows[Index].Cells[HasDetailsColumn.Name].FormattedValue.AspToBoolean() ? 1 : 0;
        }

        /// <summary>
        /// EpInvalidateCapturedBox
        /// </summary>
        private void EpInvalidateCapturedBox()
        {
            // Y of -1 is the "nothing captured" state that CellMouseMove sets when the pointer is
            // off a group row. In that state no cell is invalidated.
            if (EpCapturedCollapseBox.Y == -1) return; // current cell not set
            DGV.InvalidateCell(EpCapturedCollapseBox.X, EpCapturedCollapseBox.Y);
        }

        /// <summary>
        /// EpCheckCollapsedFocused
        /// </summary>
        /// <param name="col"></param>
        /// <param name="row"></param>
        private void EpCheckCollapsedFocused(Int32 col, Int32 row)
        {
            // Only a change of column replaces the captured point. The old cell is invalidated
            // before the swap and the new one after it, so both repaint and the highlight moves.
            // Moving to another row in the same column keeps the earlier capture.
            if (EpCapturedCollapseBox.X != col)
            {
                EpInvalidateCapturedBox();
                EpCapturedCollapseBox = new Point(col, row);
                EpInvalidateCapturedBox();
            }
        }

        /// <summary>
        /// EpGetCollapseBoxBounds
        /// </summary>
        /// <param name="Y_Offset"></param>
        /// <param name="GroupIndex"></param>
        /// <returns></returns>
        private Rectangle EpGetCollapseBoxBounds(Int32 Y_Offset, Int32 GroupIndex)
        {
            // Box X is EpHeaderOffset - 10 + GroupIndex * 10, box Y is Y_Offset + 5, and the size
            // is 10 by 10. With an offset of 144, GroupIndex 0 and a cell Y of 100, the box is
            // (134, 105, 10, 10).
            return new Rectangle(
                 EpHeaderOffset - EpCollapseBoxWidth + GroupIndex * EpCollapseBoxWidth, Y_Offset + EpCollapseBox_Y_Offset,
                 EpCollapseBoxWidth, EpCollapseBoxWidth);
        }

        /// <summary>
        /// EpIsCollapsed
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private Boolean EpIsCollapsed(Int32 index)
        {
            // A row is collapsed when the formatted IsExpanded value does not convert to true.
            // There is no index check here; the painter calls this only after EpIsGroupRow
            // returned 1 for the same row.
            return !DGV.Rows[index].Cells[IsExpandedColumn.Name].FormattedValue.AspToBoolean();
        }

        /// <summary>
        /// Decided to make this component inheritable zbog MD u modulima OPIS/IZVOD
        /// </summary>
        public EpDGV_TipRedaMasterDetailComponent()
        {
            // Creates the components container that Dispose later releases. The IContainer
            // constructor does not call this, and Dispose skips a null container.
            InitializeComponent();
        }

        /// <summary>
        /// Decided to make this component inheritable zbog MD u modulima OPIS/IZVOD
        /// </summary>
        /// <param name="container"></param>
        public EpDGV_TipRedaMasterDetailComponent(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
        }

        /// <summary>
        /// Dodatni filter koji se dodaje osnovnom MD filteru
        /// </summary>
        [Browsable(false)]
        public string MainFilterDodatak
        {
            get
            {
                return _mainFilterDodatak;
            }
            // Null becomes an empty string so that GetFinalFilter can test with IsNullOrEmpty. The
            // new text takes effect at the next toggle or expand/collapse, because only those
            // assign the filter.
            set
            {
                _mainFilterDodatak = value ?? string.Empty;
            }
        }
        string _mainFilterDodatak = string.Empty;


        /// <summary>
        /// Example: the basic filter "Tip = 1 or Exp = true" with the extra "Iznos &gt; 0" gives
        /// "(Tip = 1 or Exp = true) and Iznos &gt; 0". The parentheses stop the or from absorbing
        /// the extra condition. An empty extra returns the basic filter unchanged.
        /// </summary>
        private string GetFinalFilter(string basicMDFilter)
        {
            if (string.IsNullOrEmpty(_mainFilterDodatak))
                return basicMDFilter;
            else
                return "(" + basicMDFilter + ") and " + _mainFilterDodatak;
        }

        /// <summary>
        /// ExpandCollapseAll
        /// </summary>
        /// <param name="expand"></param>
        private void ExpandCollapseAll(Boolean expand)
        {
            // While the grid is asleep nothing changes: the cursor, the redraw state and the rows
            // are all left alone.
            if (_locSleep) { MD_Dbg("ExpandCollapseAll PRESKOCENO - LOC sleep aktivan"); return; }
            // Both guards run before redraw is switched off, so these early returns never leave
            // the grid frozen.
            if (DGV == null || DGV.DataSource == null) return;
            // The current cursor is saved here and restored once redraw is back on.
            Cursor C = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            SendMessage(DGV.Handle, WM_SETREDRAW, false, 0);
            MD_Dbg("ExpandCollapseAll start -> " + DateTime.Now.TimeOfDay.ToString());
            // The whole update runs as a delegate handed to EpH_DGV_PreserveGridState. Returns
            // inside the delegate end only the delegate, not this method.
            DGV.EpH_DGV_PreserveGridState(delegate ()
            {
                try
                {
                    // Value that the main filter column holds on header rows.
                    const Int32 EpGroupHeaderRow = 1;
                    // Produces, for example, "Tip = 1 or Exp = true": headers always pass, and
                    // detail rows pass only while their IsExpanded is true.
                    string basicMDFilter = MAIN_FILTER_COLUMN.DataPropertyName + " = " + EpGroupHeaderRow + " or " + IsExpandedColumn.DataPropertyName + " = true";

                    // ---- BindingSource putanja ----
                    if (DGV.DataSource is BindingSource)
                    {
                        // BS.List is cast to DataView, so a BindingSource over any other list
                        // throws here and the error is shown by the outer catch.
                        BindingSource BS = (BindingSource)DGV.DataSource;
                        DataTable BSTable = ((DataView)BS.List).Table;

                        // Faza 1: Prikupi vidljive Master ID-ove iz filtriranog DGV BindingSource-a (~50-100 iter)
                        var visibleMasterIds = new HashSet<object>();
                        // Enumerating the BindingSource walks only rows that pass its current
                        // filter. Masters hidden by MainFilterDodatak are not collected and keep
                        // their current state.
                        foreach (DataRowView drv in BS)
                        {
                            try
                            {
                                // Only header rows add IDs. The detail rows of each collected
                                // master are reached by ID in phase 2, even though collapsed
                                // details are not visible now.
                                if (drv[MAIN_FILTER_COLUMN.DataPropertyName].AspToInt32() == EpGroupHeaderRow)
                                {
                                    object mid = drv[ID_MAIN_FILTER_COLUMN.DataPropertyName];
                                    // DBNull IDs are skipped, and the HashSet drops repeats when
                                    // several visible headers carry the same ID.
                                    if (mid != null && mid != DBNull.Value)
                                        visibleMasterIds.Add(mid);
                                }
                            }
                            catch { }
                        }

                        MD_Dbg("ExpandCollapseAll expand=" + expand + " | visibleMasterIds=" + visibleMasterIds.Count);
                        // With nothing to change, the delegate returns before binding is
                        // suspended, so there is nothing to resume and the existing filter stays
                        // as it was.
                        if (visibleMasterIds.Count == 0) return;

                        // Faza 2: IsExpanded update
                        BS.SuspendBinding();
                        // With list-changed events off and the table in load mode, individual
                        // IsExpanded writes do not notify the grid. All three are undone, in
                        // reverse order, right after the update.
                        BS.RaiseListChangedEvents = false;
                        BSTable.BeginLoadData();

                        // Up to 30 IDs uses one Select per ID; more than 30 uses a single pass
                        // over all table rows with a hash lookup. For example, 10 masters cost 10
                        // Select calls, and 200 masters cost one scan.
                        if (visibleMasterIds.Count <= 30)
                        {
                            // Direktni Select po indeksiranom ID_MAIN_FILTER_COLUMN-u
                            foreach (object mid in visibleMasterIds)
                            {
                                try
                                {
                                    // Builds an expression such as "IdCol = 42". Select runs on
                                    // the table, not the view, so it matches the header and all of
                                    // that master's detail rows, hidden ones included.
                                    DataRow[] matched = BSTable.Select(ID_MAIN_FILTER_COLUMN.DataPropertyName + " = " + mid.ToString());
                                    foreach (DataRow row in matched)
                                        row[IsExpandedColumn.DataPropertyName] = expand;
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            // Veliki skup: jednolastna iteracija  efikasnije od 30+ Select() poziva
                            foreach (DataRow row in BSTable.Rows)
                            {
                                try
                                {
                                    object mid = row[ID_MAIN_FILTER_COLUMN.DataPropertyName];
                                    // HashSet matching uses the boxed value's Equals, so a row's
                                    // ID matches a collected ID when both come from the same table
                                    // column.
                                    if (mid != null && mid != DBNull.Value && visibleMasterIds.Contains(mid))
                                        row[IsExpandedColumn.DataPropertyName] = expand;
                                }
                                catch { }
                            }
                        }

                        // Load mode ends first, then notifications are re-enabled and binding
                        // resumes, in the reverse order of the setup.
                        BSTable.EndLoadData();
                        BS.RaiseListChangedEvents = true;
                        BS.ResumeBinding();
                        // ResetBindings(false) makes the grid reread the whole list once, in place
                        // of the per-row notifications that were suppressed.
                        BS.ResetBindings(false);

                        // Faza 3: RowFilter
                        BS.Filter = GetFinalFilter(basicMDFilter);

                        // Reports the filter change through the grid extension
                        // EpH_TriggerRowFilterChanged.
                        OnFilterChange(DGV);

                    }
                    // ---- DataView putanja ----
                    else if (DGV.DataSource is DataView)
                    {
                        // Same three phases as the BindingSource path. A DataView has no
                        // SuspendBinding or RaiseListChangedEvents, so only the table's load mode
                        // wraps the writes.
                        DataView DV = (DataView)DGV.DataSource;
                        DataTable DVTable = DV.Table;

                        // Faza 1: Prikupi vidljive Master ID-ove iz filtriranog DGV DataView-a
                        var visibleMasterIdsDV = new HashSet<object>();
                        // Enumerating the DataView yields only rows that pass its current
                        // RowFilter.
                        foreach (DataRowView drv in DV)
                        {
                            try
                            {
                                if (drv[MAIN_FILTER_COLUMN.DataPropertyName].AspToInt32() == EpGroupHeaderRow)
                                {
                                    object mid = drv[ID_MAIN_FILTER_COLUMN.DataPropertyName];
                                    if (mid != null && mid != DBNull.Value)
                                        visibleMasterIdsDV.Add(mid);
                                }
                            }
                            catch { }
                        }

                        MD_Dbg("ExpandCollapseAll expand=" + expand + " | visibleMasterIds=" + visibleMasterIdsDV.Count);
                        // Returns from the delegate without touching the table or the RowFilter.
                        if (visibleMasterIdsDV.Count == 0) return;

                        // Faza 2: IsExpanded update
                        DVTable.BeginLoadData();

                        // Same 30-ID threshold between per-ID Select calls and one full scan with
                        // hash lookups.
                        if (visibleMasterIdsDV.Count <= 30)
                        {
                            foreach (object mid in visibleMasterIdsDV)
                            {
                                try
                                {
                                    DataRow[] matched = DVTable.Select(ID_MAIN_FILTER_COLUMN.DataPropertyName + " = " + mid.ToString());
                                    foreach (DataRow row in matched)
                                        row[IsExpandedColumn.DataPropertyName] = expand;
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            foreach (DataRow row in DVTable.Rows)
                            {
                                try
                                {
                                    object mid = row[ID_MAIN_FILTER_COLUMN.DataPropertyName];
                                    if (mid != null && mid != DBNull.Value && visibleMasterIdsDV.Contains(mid))
                                        row[IsExpandedColumn.DataPropertyName] = expand;
                                }
                                catch { }
                            }
                        }

                        // Leaves load mode before the RowFilter is reassigned, so the view is
                        // built from the updated flags.
                        DVTable.EndLoadData();

                        // Faza 3: RowFilter
                        DV.RowFilter = GetFinalFilter(basicMDFilter);

                        OnFilterChange(DGV);
                    }
                }
                catch (Exception ex) { Albeno.Windows.Controls.GalromexDialogs.PorukaDlg.PrikaziGresku(ex.Message); MD_Dbg("EXCEPTION: " + ex.Message); }
                finally { MD_Dbg("ExpandCollapseAll stop -> " + DateTime.Now.TimeOfDay.ToString()); }
            });
            // Runs after the delegate whatever happened inside it: an early return or an error
            // shown by its catch. Redraw is switched back on, and Invalidate(true) repaints the
            // grid and its child controls, since nothing was painted while redraw was off.
            SendMessage(DGV.Handle, WM_SETREDRAW, true, 0);
            DGV.Invalidate(true);
            // Restores the cursor saved before the wait cursor was set.
            Cursor.Current = C;
            MD_Dbg("ExpandCollapseAll stop -> " + DateTime.Now.TimeOfDay.ToString());
        }

        /// <summary>
        /// EpPrikaziGrupisanja  moim dizajnom
        /// </summary>
        /// <param name="infoRowIndex"></param>
        private void EpPrikaziGrupisanja(Int32 infoRowIndex)
        {
            // Toggles one master: it reads the clicked row's master ID and IsExpanded, writes the
            // inverted value to every table row with that ID, then reapplies the filter. Nothing
            // happens while the grid is asleep.
            if (_locSleep) { MD_Dbg("EpPrikaziGrupisanja PRESKOCENO - LOC sleep aktivan"); return; }
            if (DGV == null) { return; }
            if (DGV.DataSource == null) { return; }
            // Redraw is turned off only after the null checks, so those returns leave painting
            // untouched. The SendMessage(true) after the delegate turns it back on.
            SendMessage(DGV.Handle, WM_SETREDRAW, false, 0);
            DGV.EpH_DGV_PreserveGridState(delegate ()
            {
                try
                {
                    const Int32 EpGroupHeaderRow = 1;

                    // Dohvati JEDAN red, ne sve (one-change->all policy) kao ExpandCollapseAll
                    DataRowView drv = DGV.Rows[infoRowIndex].DataBoundItem as DataRowView;
                    // A row with no DataRowView behind it carries no master ID, so the delegate
                    // ends without changes.
                    if (drv == null)
                    {
                        return;
                    }

                    // The master ID of the clicked row. A DBNull ID ends the delegate, since there
                    // would be nothing to match on.
                    object ID_VALUE = drv[ID_MAIN_FILTER_COLUMN.DataPropertyName];
                    if (ID_VALUE == null || ID_VALUE == DBNull.Value) return;
                    // The new state is the inverse of the clicked row's flag. For example, false
                    // becomes true, so after the filter is reapplied that master's detail rows
                    // appear.
                    bool EXPANDED_VALUE = !(drv[IsExpandedColumn.DataPropertyName].AspToBoolean());

                    // The column names are read once into locals for use in both the Select and
                    // the fallback loop.
                    string ID_MAIN_FILTER_COLUMN_DATAPROPERTYNAME = ID_MAIN_FILTER_COLUMN.DataPropertyName;
                    string IsExpandedColumn_DATAPROPERTYNAME = IsExpandedColumn.DataPropertyName;
                    // Same header-or-expanded expression that ExpandCollapseAll builds.
                    // MainFilterDodatak is appended when the filter is assigned.
                    string EpMainFilter = MAIN_FILTER_COLUMN.DataPropertyName + " = " + EpGroupHeaderRow + " or " + IsExpandedColumn.DataPropertyName + " = " + "true";

                    if (DGV.DataSource is BindingSource)
                    {
                        BindingSource BS = (BindingSource)DGV.DataSource;
                        DataTable BSTable = ((DataView)BS.List).Table;
                        BS.SuspendBinding();
                        BS.RaiseListChangedEvents = false;
                        BSTable.BeginLoadData();
                        try
                        {
                            // Direktan Select za specifican Master ID
                            DataRow[] matched = BSTable.Select(ID_MAIN_FILTER_COLUMN_DATAPROPERTYNAME + " = " + ID_VALUE.ToString());
                            // The Select also matches the header row itself. The clicked row's own
                            // flag therefore flips with its details, and the next toggle reads the
                            // new state.
                            foreach (DataRow row in matched)
                                row[IsExpandedColumn_DATAPROPERTYNAME] = EXPANDED_VALUE;
                        }
                        catch
                        {
                            // Fallback: iteracija ako Select ne uspe (npr. nepodrzana kolona tipa)
                            foreach (DataRow dRow in BSTable.Rows)
                            {
                                try
                                {
                                    // The fallback compares boxed values with Equals against the
                                    // clicked row's ID, so it does not depend on parsing an
                                    // expression.
                                    object rowMasterId = dRow[ID_MAIN_FILTER_COLUMN_DATAPROPERTYNAME];
                                    if (rowMasterId != null && rowMasterId != DBNull.Value && rowMasterId.Equals(ID_VALUE))
                                        dRow[IsExpandedColumn_DATAPROPERTYNAME] = EXPANDED_VALUE;
                                }
                                catch { }
                            }
                        }
                        // Load mode ends and notifications resume before ResetBindings and the
                        // filter assignment, so the grid refreshes with the new flags.
                        BSTable.EndLoadData();
                        BS.RaiseListChangedEvents = true;
                        BS.ResumeBinding();
                        BS.ResetBindings(false);
                        // Reapplying the filter is what actually shows or hides the toggled
                        // master's detail rows.
                        BS.Filter = GetFinalFilter(EpMainFilter);

                        OnFilterChange(DGV);
                    }
                    else if (DGV.DataSource is DataView)
                    {
                        // For a DataView source only the table's load mode wraps the writes, and
                        // the RowFilter is then reassigned.
                        DataView DV = (DataView)DGV.DataSource;
                        DataTable DVTable = DV.Table;
                        DVTable.BeginLoadData();
                        try
                        {
                            // Direktan Select za specifican Master ID
                            DataRow[] matched = DVTable.Select(ID_MAIN_FILTER_COLUMN_DATAPROPERTYNAME + " = " + ID_VALUE.ToString());
                            foreach (DataRow row in matched)
                                row[IsExpandedColumn_DATAPROPERTYNAME] = EXPANDED_VALUE;
                        }
                        catch
                        {
                            // Fallback: iteracija ako Select ne uspe
                            foreach (DataRow dRow in DVTable.Rows)
                            {
                                try
                                {
                                    object rowMasterId = dRow[ID_MAIN_FILTER_COLUMN_DATAPROPERTYNAME];
                                    if (rowMasterId != null && rowMasterId != DBNull.Value && rowMasterId.Equals(ID_VALUE))
                                        dRow[IsExpandedColumn_DATAPROPERTYNAME] = EXPANDED_VALUE;
                                }
                                catch { }
                            }
                        }
                        DVTable.EndLoadData();

                        // Same combined filter as the BindingSource path, with MainFilterDodatak
                        // appended when it is set.
                        DV.RowFilter = GetFinalFilter(EpMainFilter);

                        OnFilterChange(DGV);
                    }
                }
                catch (Exception ex) { Albeno.Windows.Controls.GalromexDialogs.PorukaDlg.PrikaziGresku(ex.Message); }
                finally
                {
                }
            });
            // Redraw is switched back on after the delegate, then the grid is repainted in full.
            SendMessage(DGV.Handle, WM_SETREDRAW, true, 0);
            DGV.Invalidate(true);

        }

        /// <summary>
        /// ExpandCollapseAll
        /// </summary>
        /// <param name="expand"></param>
        private void OLD_ExpandCollapseAll(Boolean expand)
        {
            // Same contract as ExpandCollapseAll, but the IsExpanded writes happen while the view
            // is being enumerated. There is no HashSet, threshold, load mode or binding
            // suspension.
            if (_locSleep) { MD_Dbg("ExpandCollapseAll PRESKOCENO - LOC sleep aktivan"); return; }
            if (DGV == null || DGV.DataSource == null) return;
            MD_Dbg("ExpandCollapseAll start -> " + DateTime.Now.TimeOfDay.ToString());
            SendMessage(DGV.Handle, WM_SETREDRAW, false, 0);
            DGV.EpH_DGV_PreserveGridState(delegate ()
            {
                try
                {
                    Int32 EpGroupHeaderRow = 1;
                    string basicMDFilter = MAIN_FILTER_COLUMN.DataPropertyName + " = " + EpGroupHeaderRow + " or " + IsExpandedColumn.DataPropertyName + " = " + "true";
                    // DataView je master podatak to je BindingSource
                    if (DGV.DataSource is BindingSource)
                    {
                        BindingSource BS = (BindingSource)DGV.DataSource;
                        DataTable BSTable = ((DataView)BS.List).Table;
                        // ---| 1/2 IsExpanded update za vidljive Master redove |---
                        foreach (DataRowView drv in BS)
                        {
                            try
                            {
                                if (drv[MAIN_FILTER_COLUMN.DataPropertyName].AspToInt32() == EpGroupHeaderRow)
                                {
                                    object mid = drv[ID_MAIN_FILTER_COLUMN.DataPropertyName];
                                    // One Select per visible header row, so ten visible headers
                                    // mean ten Select calls on the table.
                                    DataRow[] rows = BSTable.Select(ID_MAIN_FILTER_COLUMN.DataPropertyName + " = " + mid.ToString());
                                    foreach (DataRow row in rows)
                                        row[IsExpandedColumn.DataPropertyName] = expand;
                                }
                            }
                            catch { }
                        }
                        // ---| 2/2 RowFilter na DataView sloju za Detail kolone |---
                        BS.Filter = GetFinalFilter(basicMDFilter);

                        // Reports the new filter through the grid extension after BS.Filter is
                        // assigned.
                        OnFilterChange(DGV);
                    }
                    else if (DGV.DataSource is DataView)
                    {
                        DataView DV = (DataView)DGV.DataSource;
                        DataTable DVTable = DV.Table;
                        // ---| 1/2 IsExpanded update za vidljive Master redove |---
                        foreach (DataRowView drv in DV)
                        {
                            try
                            {
                                if (drv[MAIN_FILTER_COLUMN.DataPropertyName].AspToInt32() == EpGroupHeaderRow)
                                {
                                    object mid = drv[ID_MAIN_FILTER_COLUMN.DataPropertyName];
                                    DataRow[] rows = DVTable.Select(ID_MAIN_FILTER_COLUMN.DataPropertyName + " = " + mid.ToString());
                                    foreach (DataRow row in rows)
                                        row[IsExpandedColumn.DataPropertyName] = expand;
                                }
                            }
                            catch { }
                        }
                        // ---| 2/2 RowFilter na DataView sloju za Detail kolone |---
                        DV.RowFilter = GetFinalFilter(basicMDFilter);

                        OnFilterChange(DGV);
                    }
                }
                catch (Exception ex) { Albeno.Windows.Controls.GalromexDialogs.PorukaDlg.PrikaziGresku(ex.Message); }
                finally
                {
                    // Logs the stop time from the delegate's finally, so it is written whether the
                    // update failed or not.
                    MD_Dbg("ExpandCollapseAll stop -> " + DateTime.Now.TimeOfDay.ToString());
                }
            });
            SendMessage(DGV.Handle, WM_SETREDRAW, true, 0);
            DGV.Invalidate(true);
        }

        /// <summary>
        /// EpPrikaziGrupisanja  moim dizajnom
        /// </summary>
        /// <param name="infoRowIndex"></param>
        private void XXXEpPrikaziGrupisanja(Int32 infoRowIndex)
        {
            // Same toggle as EpPrikaziGrupisanja, except that the filter is assigned without
            // MainFilterDodatak and the BindingSource path does not call ResetBindings.
            if (_locSleep) { MD_Dbg("EpPrikaziGrupisanja PRESKOCENO - LOC sleep aktivan"); return; }
            if (DGV == null) { return; }
            if (DGV.DataSource == null) { return; }

            SendMessage(DGV.Handle, WM_SETREDRAW, false, 0);
            DGV.EpH_DGV_PreserveGridState(delegate ()
            {
                try
                {
                    Int32 EpGroupHeaderRow = 1;
                    DataRowView dataRowView = DGV.Rows[infoRowIndex].DataBoundItem as DataRowView;
                    if (dataRowView == null)
                    {
                        return;
                    }

                    object ID_VALUE = dataRowView[ID_MAIN_FILTER_COLUMN.DataPropertyName];
                    if (ID_VALUE == null || ID_VALUE == DBNull.Value) return;
                    bool EXPANDED_VALUE = !dataRowView[IsExpandedColumn.DataPropertyName].AspToBoolean();

                    string ID_MAIN_FILTER_COLUMN_DATAPROPERTYNAME = ID_MAIN_FILTER_COLUMN.DataPropertyName;
                    string IsExpandedColumn_DATAPROPERTYNAME = IsExpandedColumn.DataPropertyName;

                    if (DGV.DataSource is BindingSource)
                    {
                        BindingSource BS = (BindingSource)DGV.DataSource;
                        DataTable DVTable = ((DataView)BS.List).Table;
                        BS.SuspendBinding();
                        BS.RaiseListChangedEvents = false;
                        DVTable.BeginLoadData();
                        try
                        {
                            DataRow[] matched = DVTable.Select(ID_MAIN_FILTER_COLUMN_DATAPROPERTYNAME + " = " + ID_VALUE.ToString());
                            foreach (DataRow row in matched)
                                row[IsExpandedColumn_DATAPROPERTYNAME] = EXPANDED_VALUE;
                        }
                        catch
                        {
                            foreach (DataRow dRow in DVTable.Rows)
                            {
                                try
                                {
                                    object rowMasterId = dRow[ID_MAIN_FILTER_COLUMN_DATAPROPERTYNAME];
                                    if (rowMasterId != null && rowMasterId != DBNull.Value && rowMasterId.Equals(ID_VALUE))
                                        dRow[IsExpandedColumn_DATAPROPERTYNAME] = EXPANDED_VALUE;
                                }
                                catch { }
                            }
                        }
                        DVTable.EndLoadData();
                        BS.RaiseListChangedEvents = true;
                        BS.ResumeBinding();
                        // The expression is built inline, so an extra condition from
                        // MainFilterDodatak is replaced by the basic filter.
                        BS.Filter = MAIN_FILTER_COLUMN.DataPropertyName + " = " + EpGroupHeaderRow + " or " + IsExpandedColumn.DataPropertyName + " = " + "true";

                        OnFilterChange(DGV);
                    }
                    else if (DGV.DataSource is DataView)
                    {
                        DataView DV = (DataView)DGV.DataSource;
                        DataTable DVTable = DV.Table;
                        DVTable.BeginLoadData();
                        try
                        {
                            DataRow[] matched = DVTable.Select(ID_MAIN_FILTER_COLUMN_DATAPROPERTYNAME + " = " + ID_VALUE.ToString());
                            foreach (DataRow row in matched)
                                row[IsExpandedColumn_DATAPROPERTYNAME] = EXPANDED_VALUE;
                        }
                        catch
                        {
                            foreach (DataRow dRow in DVTable.Rows)
                            {
                                try
                                {
                                    object rowMasterId = dRow[ID_MAIN_FILTER_COLUMN_DATAPROPERTYNAME];
                                    if (rowMasterId != null && rowMasterId != DBNull.Value && rowMasterId.Equals(ID_VALUE))
                                        dRow[IsExpandedColumn_DATAPROPERTYNAME] = EXPANDED_VALUE;
                                }
                                catch { }
                            }
                        }
                        DVTable.EndLoadData();
                        // Same inline expression on the DataView, again without the extra
                        // condition.
                        DV.RowFilter = MAIN_FILTER_COLUMN.DataPropertyName + " = " + EpGroupHeaderRow + " or " + IsExpandedColumn.DataPropertyName + " = " + "true";

                        OnFilterChange(DGV);
                    }
                }
                catch (Exception ex) { Albeno.Windows.Controls.GalromexDialogs.PorukaDlg.PrikaziGresku(ex.Message); }
                finally
                {
                }
            });
            SendMessage(DGV.Handle, WM_SETREDRAW, true, 0);
            DGV.Invalidate(true);

        }

        /// <summary>
        /// ExpandCollapseAll
        /// </summary>
        /// <param name="expand"></param>
        private void XXXExpandCollapseAll(Boolean expand)
        {
            // Collects master IDs from every visible row, headers and details alike. It then
            // assigns the basic filter only when the current filter is empty or equals it;
            // otherwise it leaves the filter as it is and calls OnFilterChange.
            if (_locSleep) { MD_Dbg("ExpandCollapseAll PRESKOCENO - LOC sleep aktivan"); return; }
            if (DGV == null || DGV.DataSource == null) return;
            Cursor C = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            SendMessage(DGV.Handle, WM_SETREDRAW, false, 0);
            MD_Dbg("ExpandCollapseAll start -> " + DateTime.Now.TimeOfDay.ToString());
            DGV.EpH_DGV_PreserveGridState(delegate ()
            {
                try
                {
                    Int32 EpGroupHeaderRow = 1;
                    // DataView je master podatak to je BindingSource
                    if (DGV.DataSource is BindingSource)
                    {
                        BindingSource BS = (BindingSource)DGV.DataSource;
                        DataTable BSTable = ((DataView)BS.List).Table;
                        // ---| 1/2 IsExpanded update za vidljive redove |---
                        var visibleMasterIds = new HashSet<object>();
                        foreach (DataRowView drv in BS)
                        {
                            try
                            {
                                // There is no header test here, so detail rows contribute IDs too.
                                // Rows of one master still collapse to a single entry in the
                                // HashSet.
                                object mid = drv[ID_MAIN_FILTER_COLUMN.DataPropertyName];
                                if (mid != null && mid != DBNull.Value)
                                    visibleMasterIds.Add(mid);
                            }
                            catch { }
                        }
                        MD_Dbg("ExpandCollapseAll expand=" + expand + " | visibleMasterIds=" + visibleMasterIds.Count);
                        if (visibleMasterIds.Count == 0) return;
                        // BS suspend za DGV consistency
                        BS.SuspendBinding();
                        BS.RaiseListChangedEvents = false;
                        BSTable.BeginLoadData();
                        if (visibleMasterIds.Count <= 30)
                        {
                            foreach (object mid in visibleMasterIds)
                            {
                                try
                                {
                                    DataRow[] matched = BSTable.Select(ID_MAIN_FILTER_COLUMN.DataPropertyName + " = " + mid.ToString());
                                    foreach (DataRow row in matched)
                                        row[IsExpandedColumn.DataPropertyName] = expand;
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            foreach (DataRow row in BSTable.Rows)
                            {
                                try
                                {
                                    object mid = row[ID_MAIN_FILTER_COLUMN.DataPropertyName];
                                    if (mid != null && mid != DBNull.Value && visibleMasterIds.Contains(mid))
                                        row[IsExpandedColumn.DataPropertyName] = expand;
                                }
                                catch { }
                            }
                        }
                        BSTable.EndLoadData();
                        BS.RaiseListChangedEvents = true;
                        BS.ResumeBinding();
                        // ---| 2/2 RowFilter na DataView sloju za Detail kolone |---
                        string currentFilter = BS.Filter ?? string.Empty;
                        string basicMDFilter = MAIN_FILTER_COLUMN.DataPropertyName + " = " + EpGroupHeaderRow + " or " + IsExpandedColumn.DataPropertyName + " = " + "true";
                        // Trimmed, case-insensitive comparison: an empty filter, or "tip = 1 or
                        // exp = true" compared with "Tip = 1 or Exp = true", counts as basic.
                        bool hasOnlyBasicFilter = string.IsNullOrEmpty(currentFilter) || string.Compare(currentFilter.Trim(), basicMDFilter.Trim(), StringComparison.OrdinalIgnoreCase) == 0;
                        // Filters longer than 100 characters are logged as their first 100
                        // characters followed by "...".
                        MD_Dbg("hasOnlyBasicFilter=" + hasOnlyBasicFilter + " | currentFilter=" + (currentFilter.Length > 100 ? currentFilter.Substring(0, 100) + "..." : currentFilter));
                        if (hasOnlyBasicFilter)
                        {
                            // If assigning the filter throws, OnFilterChange runs instead.
                            try { BS.Filter = basicMDFilter; }
                            catch { OnFilterChange(DGV); }
                        }
                        else
                        {
                            OnFilterChange(DGV);
                        }
                    }
                    else if (DGV.DataSource is DataView)
                    {
                        DataView DV = (DataView)DGV.DataSource;
                        DataTable DVTable = DV.Table;
                        // ---| 1/2 IsExpanded update  isto iterativno |---
                        var visibleMasterIdsDV = new HashSet<object>();
                        foreach (DataRowView drv in DV)
                        {
                            try
                            {
                                object mid = drv[ID_MAIN_FILTER_COLUMN.DataPropertyName];
                                if (mid != null && mid != DBNull.Value)
                                    visibleMasterIdsDV.Add(mid);
                            }
                            catch { }
                        }
                        if (visibleMasterIdsDV.Count == 0) return;
                        DVTable.BeginLoadData();
                        if (visibleMasterIdsDV.Count <= 30)
                        {
                            foreach (object mid in visibleMasterIdsDV)
                            {
                                try
                                {
                                    DataRow[] matched = DVTable.Select(ID_MAIN_FILTER_COLUMN.DataPropertyName + " = " + mid.ToString());
                                    foreach (DataRow row in matched)
                                        row[IsExpandedColumn.DataPropertyName] = expand;
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            foreach (DataRow row in DVTable.Rows)
                            {
                                try
                                {
                                    object mid = row[ID_MAIN_FILTER_COLUMN.DataPropertyName];
                                    if (mid != null && mid != DBNull.Value && visibleMasterIdsDV.Contains(mid))
                                        row[IsExpandedColumn.DataPropertyName] = expand;
                                }
                                catch { }
                            }
                        }
                        DVTable.EndLoadData();
                        // ---| 2/2 RowFilter na DataView sloju za Detail kolone |---
                        string currentFilter = DV.RowFilter ?? string.Empty;
                        string basicMDFilter = MAIN_FILTER_COLUMN.DataPropertyName + " = " + EpGroupHeaderRow + " or " + IsExpandedColumn.DataPropertyName + " = " + "true";
                        // Same basic-filter test on the DataView's RowFilter.
                        bool hasOnlyBasicFilter = string.IsNullOrEmpty(currentFilter) || string.Compare(currentFilter.Trim(), basicMDFilter.Trim(), StringComparison.OrdinalIgnoreCase) == 0;
                        if (hasOnlyBasicFilter)
                        {
                            try { DV.RowFilter = basicMDFilter; }
                            catch { OnFilterChange(DGV); }
                        }
                        else
                        {
                            OnFilterChange(DGV);
                        }
                    }
                }
                catch (Exception ex) { Albeno.Windows.Controls.GalromexDialogs.PorukaDlg.PrikaziGresku(ex.Message); }
                finally
                {
                }
            });
            SendMessage(DGV.Handle, WM_SETREDRAW, true, 0);
            DGV.Invalidate(true);
            Cursor.Current = C;
            MD_Dbg("ExpandCollapseAll stop -> " + DateTime.Now.TimeOfDay.ToString());
        }

        /// <summary>
        /// OnFilterChange
        /// </summary>
        /// <param name="dgv"></param>
        private void OnFilterChange(DataGridView dgv)
        {
            // Forwards to the grid extension EpH_TriggerRowFilterChanged after a filter has been
            // assigned.
            dgv.EpH_TriggerRowFilterChanged();
        }

        /// <summary>
        /// OnEpH_PaintHasDetailsColumn
        /// </summary>
        /// <param name="e"></param>
        public void OnEpH_PaintHasDetailsColumn(DataGridViewCellPaintingEventArgs e)
        {
            // Draws the expander for group rows: a square with a horizontal stroke, plus a
            // vertical stroke (making a plus sign) when the row is collapsed. The box is first
            // filled with a highlight when the captured row is this row. Any failure is swallowed,
            // so one bad row does not stop painting.
            try
            {
                if (EpIsGroupRow(e.RowIndex) > 0)
                {
                    try
                    {
                        // GroupIndex is the absolute value of cell X divided by 10, using integer
                        // division. A cell at X 60 gives 6, so the box X is EpHeaderOffset - 10 +
                        // 60.
                        Rectangle EpCollapseBox = EpGetCollapseBoxBounds(e.CellBounds.Y, Math.Abs(e.CellBounds.X / EpCollapseBoxWidth));
                        // The highlight matches on the row only. CellMouseMove sets the captured
                        // point.
                        if (EpCapturedCollapseBox.Y == e.RowIndex)
                        { e.Graphics.FillRectangle(((BibliotekaKlasa.EpColorStyleEntity.EpControlsColorTableBase)EpAplUtilities.ASP_COLORTABLE).TabLineColor[3].EpH_BrushFromColor(), EpCollapseBox); }
                        // The vertical stroke is drawn only for collapsed rows, turning the minus
                        // into a plus.
                        if (EpIsCollapsed(e.RowIndex))
                        { e.Graphics.DrawLine(((BibliotekaKlasa.EpColorStyleEntity.EpControlsColorTableBase)EpAplUtilities.ASP_COLORTABLE).Border.EpH_PenFromColor(), EpCollapseBox.X + EpCollapseBox.Width / 2, EpCollapseBox.Top, EpCollapseBox.X + EpCollapseBox.Width / 2, EpCollapseBox.Bottom); }
                        // The horizontal stroke is drawn on every group row, expanded or
                        // collapsed.
                        e.Graphics.DrawLine(((BibliotekaKlasa.EpColorStyleEntity.EpControlsColorTableBase)EpAplUtilities.ASP_COLORTABLE).Border.EpH_PenFromColor(), EpCollapseBox.Left, EpCollapseBox.Y + EpCollapseBox.Height / 2, EpCollapseBox.Right, EpCollapseBox.Y + EpCollapseBox.Height / 2);
                        // draw box around expand/collapse group area
                        e.Graphics.DrawRectangle(((BibliotekaKlasa.EpColorStyleEntity.EpControlsColorTableBase)EpAplUtilities.ASP_COLORTABLE).Border.EpH_PenFromColor(), EpCollapseBox);
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// OnEpH_DGV_MouseDown
        /// </summary>
        /// <param name="e"></param>
        public void OnEpH_DGV_MouseDown(MouseEventArgs e)
        {
            // Decides whether a mouse press toggles a master. Nothing happens while the grid is
            // asleep.
            if (_locSleep) { MD_Dbg("OnEpH_DGV_MouseDown PRESKOCENO - LOC sleep aktivan"); return; }
            try
            {
                // The hit test is done at the press position in grid coordinates. A press on empty
                // area (type None) returns immediately.
                DataGridView.HitTestInfo HTI = DGV.HitTest(e.X, e.Y);
                if (HTI.Type == DataGridViewHitTestType.None)
                { return; }
                // The flag is reset on every press so that a resize seen on an earlier press does
                // not carry over.
                RESIZE_COLUMN_HEADER = false;

                try
                {
                    //LEAVE_ROW (resize column header row)

                    System.Reflection.FieldInfo _typeInfo = HTI.GetType().GetField("typeInternal", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    // Reads the non-public field typeInternal of HitTestInfo by reflection. If the
                    // field is absent, GetValue on a null FieldInfo throws and the catch leaves
                    // the flag false.
                    object _type = _typeInfo.GetValue(HTI);

                    // Case-insensitive test for "resize" in the internal hit type's name.
                    if (_type.ToString().ToLower().Contains("Resize".ToLower()))
                    {
                        RESIZE_COLUMN_HEADER = true;
                    }
                }
                catch { }


                // A press in the column-header row always returns. A press in the row-header
                // column returns unless a resize was detected.
                if (HTI.RowIndex == -1 ||
                    (HTI.ColumnIndex == -1 && !RESIZE_COLUMN_HEADER))
                {
                    return;
                }

                int INDEXRED;
                // A left double-click toggles a group row from any column. Any other press toggles
                // only when it lands on the HasDetails column.
                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    // EpIsGroupRow returns 1 for a group row, so INDEXRED is a yes/no flag, not a
                    // row index.
                    INDEXRED = EpIsGroupRow(HTI.RowIndex);
                    if (INDEXRED > 0)
                    {
                        EpPrikaziGrupisanja(HTI.RowIndex); //Prije je bilo EpIsExpandNode
                    }
                }
                else
                {
                    INDEXRED = EpIsGroupRow(HTI.RowIndex);
                    if (INDEXRED > 0)
                    {
                        if (HTI.ColumnIndex == HasDetailsColumn.Index)
                        {
                            EpPrikaziGrupisanja(HTI.RowIndex); //Prije je bilo EpIsExpandNode
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// OnEpH_DGV_RowPrePaint
        /// </summary>
        /// <param name="e"></param>
        public void OnEpH_DGV_RowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            // Custom row drawing driven by the row-type column. Rows that are neither master info
            // nor detail rows keep the grid's default painting, and any exception ends painting of
            // the row silently.
            try
            {
                // The column-header row arrives with a negative index and is skipped.
                if (e.RowIndex < 0) return;
                // The formatted row-type value is converted to an int and cast to the enum for the
                // comparisons below.
                EpH_TipRedaMasterDetailComponent tip = (EpH_TipRedaMasterDetailComponent)DGV.Rows[e.RowIndex].Cells[TipRedaColumn.Name].FormattedValue.AspToInt32();
                if (tip == EpH_TipRedaMasterDetailComponent.TipRedaMaster_info1)
                {
                    // Draws a line in the grid color one pixel above a master row, separating
                    // master blocks.
                    e.Graphics.DrawLine(DGV.GridColor.EpH_PenFromColor(), new Point(e.RowBounds.X, e.RowBounds.Y - 1), new Point(e.RowBounds.Right, e.RowBounds.Y - 1));
                }
                else if (tip == EpH_TipRedaMasterDetailComponent.TipRedaMasterDetails_infos)
                {
                    // _ WHITE SPACE BLOCK FIX: Crtaj cela detail area AKO BI SE POPUNILE SIVE PROCUPINE 
                    Int32 hScrollOffset = DGV.HorizontalScrollingOffset;
                    // The backgrounds of all cells are painted first. The full-row fill and the
                    // detail-column fills below then draw over them.
                    e.PaintCellsBackground(e.RowBounds, true);  // True = includuj sve kolone
                    Rectangle detailFullRect = e.RowBounds;
                    // Example: with a scroll offset of 50 and a row at X 0 and width 800, the fill
                    // rectangle becomes X -50 and width 850, so it also covers the part scrolled
                    // off to the left.
                    detailFullRect.X = detailFullRect.X - hScrollOffset;
                    detailFullRect.Width = detailFullRect.Width + hScrollOffset;  // Uzmi u obzir sav horizontalni offset
                    Color infoBackColor = e.InheritedRowStyle.BackColor;
                    // The current row is filled with the selection back color, and other rows with
                    // their inherited back color.
                    SolidBrush infoBrush = new SolidBrush((e.RowIndex == DGV.CurrentRow.Index ? e.InheritedRowStyle.SelectionBackColor : infoBackColor));
                    e.Graphics.FillRectangle(infoBrush, detailFullRect);
                    // Prva paint_Detail_boja = SVA detail kolone koje jesu izabrane - sve redom samo boja inner celije u row-u
                    infoBackColor = ColorTranslator.FromHtml("#f1faee");
                    // Detail cells use a fixed HTML color, except on the current row, which keeps
                    // the selection color.
                    infoBrush = new SolidBrush((e.RowIndex == DGV.CurrentRow.Index ? e.InheritedRowStyle.SelectionBackColor : infoBackColor));
                    Boolean info_row_first_column = true;
                    // For each visible detail column: fill its display rectangle, set a bold font
                    // on the cell, then paint the cell's border and content over the fill.
                    foreach (EpMasterDetailDGVColumnData INFO_COLUMN in DETAIL_COLUMN_LIST)
                    {
                        if (DGV.Columns[INFO_COLUMN.XDetailColumn.Name].Visible) // Ukoliko je kolona vidljiva
                        {
                            Int32 COLUMN_INDEX = DGV.Columns[INFO_COLUMN.XDetailColumn.Name].Index;
                            // The cut-over flag is true, so a partly scrolled column returns only
                            // its visible part.
                            Rectangle infoCellRect = DGV.GetCellDisplayRectangle(COLUMN_INDEX, e.RowIndex, true);
                            e.Graphics.FillRectangle(infoBrush.Color.EpH_BrushFromColor(), infoCellRect);
                            // The font goes into the cell's own Style, so the bold narrow font
                            // also applies when this cell is painted later.
                            DGV.Rows[e.RowIndex].Cells[COLUMN_INDEX].Style.Font = new Font("Arial Narrow", 8.25f, FontStyle.Bold);
                            // Only border and content are painted here; the background was already
                            // filled above.
                            e.PaintCells(infoCellRect, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                            // A grid-colored line is drawn on the left edge of the first visible
                            // detail column only.
                            if (info_row_first_column)
                            {
                                e.Graphics.DrawLine(DGV.GridColor.EpH_PenFromColor(), new Point(infoCellRect.X - 1, infoCellRect.Y), new Point(infoCellRect.X - 1, infoCellRect.Bottom));
                                info_row_first_column = false;
                            }
                            e.Handled = true;
                        }
                    }
                    // Setting Handled stops the grid from painting the row itself, which would
                    // cover the custom drawing. This holds even when no detail column is visible.
                    e.Handled = true;

                }
            }
            catch { }
        }

        /// <summary>
        /// OnEpH_DGV_CellMouseMove
        /// </summary>
        /// <param name="e"></param>
        public void OnEpH_DGV_CellMouseMove(DataGridViewCellMouseEventArgs e)
        {
            // Tracks the pointer over the HasDetails column: over a group row the cell is
            // captured, and elsewhere in that column the capture is cleared to (-1, -1). Moves in
            // other columns leave the capture as it is.
            try
            {
                if (e.ColumnIndex == HasDetailsColumn.Index)
                {
                    Int32 INDEXRED = EpIsGroupRow(e.RowIndex);
                    if (INDEXRED > 0)
                    {
                        EpCheckCollapsedFocused(e.ColumnIndex, e.RowIndex);
                        return;
                    }
                    EpCheckCollapsedFocused(-1, -1);
                }
            }
            catch { }
        }

        /// <summary>
        /// RegisterTriggerSleepHook
        /// </summary>
        private void RegisterTriggerSleepHook()
        {
            try
            {
                // The flag guards against a second registration. The -= before += keeps a single
                // subscription even if the flag and the event ever disagree.
                if (_triggerSleepHookRegistered) return;
                EpH_DGV_TriggerSleepBroker.StaticTriggerSleepChanged -= EpDGV_TipRedaMasterDetailComponent_StaticTriggerSleepChanged;
                EpH_DGV_TriggerSleepBroker.StaticTriggerSleepChanged += EpDGV_TipRedaMasterDetailComponent_StaticTriggerSleepChanged;
                _triggerSleepHookRegistered = true;
            }
            catch { }
        }

        /// <summary>
        /// True from a successful RegisterTriggerSleepHook until UnregisterTriggerSleepHook.
        /// </summary>
        private bool _triggerSleepHookRegistered = false;

        private void UnregisterTriggerSleepHook()
        {
            try
            {
                // Does nothing unless a registration is recorded, and clears the flag after
                // detaching the handler.
                if (!_triggerSleepHookRegistered) return;
                EpH_DGV_TriggerSleepBroker.StaticTriggerSleepChanged -= EpDGV_TipRedaMasterDetailComponent_StaticTriggerSleepChanged;
                _triggerSleepHookRegistered = false;
            }
            catch { }
        }

        /// <summary>
        /// EpDGV_TipRedaMasterDetailComponent_StaticTriggerSleepChanged
        /// </summary>
        private void EpDGV_TipRedaMasterDetailComponent_StaticTriggerSleepChanged(DataGridView dgv, bool sleep)
        {
            try
            {
                // The broker event is static and fires for every grid. Null arguments are ignored.
                if (dgv == null) return;
                if (DGV == null) return;
                
                // Reference equality limits the update to notifications about this component's own
                // grid.
                if (!object.ReferenceEquals(dgv, DGV)) return;
                
                // This flag is the only input of the sleep checks in ExpandCollapseAll,
                // EpPrikaziGrupisanja and OnEpH_DGV_MouseDown, and MD_Dbg logs it.
                _locSleep = sleep;
            }
            catch { }
        }

        /// <summary>
        /// Column (X) and row (Y) of the expander under the pointer. (-1, -1) means nothing is
        /// captured.
        /// </summary>
        Point EpCapturedCollapseBox = new Point(-1, -1);
        public void BeginInit()
        { } // Ovako pocinje inicijalizacija na formi pre nego sto pocne sa namestanjem stvari u komponenti

        /// <summary>
        /// EndInit
        /// </summary>
        public void EndInit()
        {
            // Runs after the designer has set the properties, so DGV is already assigned at this
            // point. Without a grid nothing is wired.
            if (DGV != null)
            {
                // Starts from an empty detail list. ForceMasterDetailInit must run afterwards to
                // fill it and to assign the key columns.
                DETAIL_COLUMN_LIST = new EpMasterDetailDGVColumnDataList();
                SetupDGV(DGV);

                // Detaching before attaching keeps a single subscription if EndInit runs more than
                // once.
                DGV.DataSourceChanged -= DGV_DataSourceChanged;
                DGV.DataSourceChanged += DGV_DataSourceChanged;

                // VAŽNO: Registracija LOC sleep hook-a
                RegisterTriggerSleepHook();
            }
        }

        /// <summary>
        /// DGV_DataSourceChanged
        /// </summary>
        private void DGV_DataSourceChanged(object sender, EventArgs e)
        {
            // Any other source type only raises a message box. The grid keeps that source, and
            // expand/collapse then match neither branch and change nothing.
            if (DGV.DataSource != null)
            {
                if (DGV.DataSource is BindingSource || DGV.DataSource is DataView)
                {
                }
                else { MessageBox.Show("DataSource moze biti samo \nBindingSource ili DataView"); }
            }
        }

        /// <summary>
        /// DGV_DataBindingComplete
        /// </summary>
        private void DGV_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        /// <summary>
        /// ForceMasterDetailInit
        /// </summary>
        public void ForceMasterDetailInit()
        {
            // Rebuilds the configuration from the init event. Without a grid nothing happens.
            if (DGV != null)
            {
                // An empty user filter column list is passed into the event args; this method does
                // not read it back.
                List<string> UserFilterColumnList = new List<string>();
                // Passes the current key columns, which are null before the first successful init,
                // together with a new empty detail list for handlers to fill.
                EpDGV_MasterDetailComponent_InitializationEventArgs EPEventArgs =
                    new EpDGV_MasterDetailComponent_InitializationEventArgs(true, DGV, new EpMasterDetailDGVColumnDataList(), HasDetailsColumn,
               IsExpandedColumn, TipRedaColumn, MAIN_FILTER_COLUMN, ID_MAIN_FILTER_COLUMN, UserFilterColumnList);

                OnEpDGV_MasterDetailInit(EPEventArgs);

                // If a handler clears IsOk, the previous columns, detail list and sorter stay in
                // place.
                if (EPEventArgs.IsOk)
                {
                    SORTER = new EpH_MasterDetailGridSortHelper();

                    // An empty list in the args keeps the previous DETAIL_COLUMN_LIST contents
                    // instead of clearing them.
                    if (EPEventArgs.XMASTER_DETAIL_COLUMNS_LIST.Count > 0)
                    {
                        DETAIL_COLUMN_LIST.Clear();

                        foreach (EpMasterDetailDGVColumnData x in EPEventArgs.XMASTER_DETAIL_COLUMNS_LIST)
                        {
                            DETAIL_COLUMN_LIST.Add(x);
                        }
                    }
                    // The columns are taken from the args as given, including nulls, and every
                    // later path reads them through these properties.
                    HasDetailsColumn = EPEventArgs.XHasDetailsColumn;
                    IsExpandedColumn = EPEventArgs.XIsExpandedColumn;
                    TipRedaColumn = EPEventArgs.XTipRedaColumn;
                    MAIN_FILTER_COLUMN = EPEventArgs.XMAIN_FILTER_COLUMN;
                    ID_MAIN_FILTER_COLUMN = EPEventArgs.XID_MAIN_FILTER_COLUMN;
                    // The sort permission is copied now, and the sorter is initialized only when
                    // sorting is allowed.
                    SORTER.XDozvoliSort = DozvoliSort;
                    if (SORTER.XDozvoliSort)
                    {
                        SORTER.EpH_MasterDetailGridSortHelper_Initialization(DGV, EPEventArgs.XMAIN_FILTER_COLUMN, EPEventArgs.XID_MAIN_FILTER_COLUMN,
                            EPEventArgs.XMASTER_DETAIL_COLUMNS_LIST, EPEventArgs.XHasDetailsColumn, EPEventArgs.XIsExpandedColumn, EPEventArgs.XTipRedaColumn, EPEventArgs.XAGGREGATE_COLUMNS_LIST);
                    }
                    // The grid extension receives the same column set, including the aggregate
                    // columns from the args.
                    DGV.EpH_MasterDetailInitialize(new EpH_DatagridViewExtensions.EpH_MasterDetailInitializeEventArgs(EPEventArgs.XMASTER_DETAIL_COLUMNS_LIST, EPEventArgs.XHasDetailsColumn,
                        EPEventArgs.XIsExpandedColumn, EPEventArgs.XTipRedaColumn, EPEventArgs.XMAIN_FILTER_COLUMN, EPEventArgs.XID_MAIN_FILTER_COLUMN, EPEventArgs.XAGGREGATE_COLUMNS_LIST));
                }
            }
        }

        /// <summary>
        /// SetupDGV
        /// </summary>
        /// <param name="dgv"></param>
        private void SetupDGV(DataGridView dgv)
        {
        }

        // hot debug helper - master detail low-level messages
        /// <summary>
        /// MD_Dbg
        /// </summary>
        private void MD_Dbg(string poruka)
        {
            // Writes a line such as "[MD HH:mm:ss.fff] sleep=False | text" to the debug output.
            // Calls to Debug.WriteLine are kept only in builds with DEBUG defined.
            try
            {
                System.Diagnostics.Debug.WriteLine(
                    string.Format("[MD {0}] sleep={1} | {2}",
                    DateTime.Now.ToString("HH:mm:ss.fff"), _locSleep, poruka));
            }
            catch { }
        }
    }
}
