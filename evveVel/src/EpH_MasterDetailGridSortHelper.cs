/*
 * Sorts a DataGridView that shows master rows with their detail rows interleaved beneath them,
 * without breaking the parent/child grouping. The caller assigns the grid and the role columns,
 * usually through EpH_MasterDetailGridSortHelper_Initialization, which also caches each column's
 * DataPropertyName. Assigning the grid subscribes the header-click handler. A left click on a
 * Programmatic-sort header toggles the direction, reads the bound DataTable, rebuilds it with
 * parents ordered and each parent's children placed right under it, and rebinds the grid to the
 * rebuilt table. The last sorted column and direction are kept between clicks, and the header
 * glyph is refreshed on a later message-loop pass.
 */
using BibliotekaKlasa;
using Europos.Windows.Controls.HubieDialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace evveVel
{
    [DefaultProperty("DGV")]//da bi se svojstava ove komponenete pojavila u svojstvima DGV kontrole u designeru
    class EpH_MasterDetailGridSortHelper
    {

        /// <summary>
        /// Master switch checked first in the click handler; while it is false, header clicks do
        /// nothing here, even on Programmatic columns.
        /// </summary>
        bool dozvoliSort = false;

        [Browsable(true)]
        [Category("EuroPos")]
        [Description("Da li je sort uopste dozvoljen. Default vrednost je false i ako zelimo sortiranje moramo ga postaviti na true. Ako je true sort je omogucen za sve kolone koje imaju podesen SortMode = Programmatic osim kolone HasDetailsColumn ona ima sortMode = NotSortable. Ako je false sortiranje se ne primenjuje")]

        public bool XDozvoliSort
        {
            get { return dozvoliSort; }
            set { dozvoliSort = value; }
        }
        /////////MORATI DA SE SETUJE HADETAILSCOLUMN
        DataGridViewColumn xHasDetailsColumn = null;
        DataGridViewColumn xIsExpandedColumn = null;
        DataGridViewColumn xTipRedaColumn = null;

        /// <summary>
        /// Only the DataPropertyName of these role columns is used when sorting, and it is copied
        /// into the cached string fields during initialization; setting these properties directly
        /// does not refresh those cached names.
        /// </summary>
        public DataGridViewColumn XHasDetailsColumn
        {
            get { return xHasDetailsColumn; }
            set { xHasDetailsColumn = value; }
        }

        public DataGridViewColumn XIsExpandedColumn
        {
            get { return xIsExpandedColumn; }
            set { xIsExpandedColumn = value; }
        }

        public DataGridViewColumn XTipRedaColumn
        {
            get { return xTipRedaColumn; }
            set { xTipRedaColumn = value; }
        }
        DataGridView xDGV = null;
        /////////MORATI DA SE SETUJE DGV

        [Category("EuroPos")]
        public DataGridView DGV
        {
            get { return xDGV; }
            // Detaches the handler from the previous grid before attaching to the new one.
            // Reassigning, even the same grid twice, therefore leaves exactly one subscription,
            // and assigning null just detaches.
            set
            {

                if (xDGV != null) xDGV.ColumnHeaderMouseClick -= Grid_ColumnHeaderMouseClick;
                xDGV = value;
                if (xDGV != null) xDGV.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;

            }
        }

        DataGridViewColumn xMainFilterColumn = null;



        /////////MORATI DA SE SETUJE MAINFILTERCOLUMN
        [Category("EuroPos")]
        public DataGridViewColumn XMainFilterColumn
        {
            get { return xMainFilterColumn; }
            set { xMainFilterColumn = value; }
        }

        /////////MORATI DA SE SETUJE ID_MAINFILTERCOLUMN
        DataGridViewColumn xID_MainFilterColumn = null;

        [Category("EuroPos")]
        public DataGridViewColumn XID_MainFilterColumn
        {
            get { return xID_MainFilterColumn; }
            set { xID_MainFilterColumn = value; }
        }



        /////////MORATI DA SE SETUJE DETAILCOLUMNLISTPROPERTYNAMES
        List<string> xDetailColumnList_DataPropertyNames = new List<string>();
        /// <summary>
        /// Data property names of the detail columns; when the clicked column is one of them,
        /// parent order is kept and only the children under each parent are sorted.
        /// </summary>
        [Category("EuroPos")]
        public List<string> XDetailColumnList_DataPropertyNames
        {
            get { return xDetailColumnList_DataPropertyNames; }
            set { xDetailColumnList_DataPropertyNames = value; }
        }



        /////////MORATI DA SE SETUJE AGGREGATECOLUMNLISTPROPERTYNAMES
        List<string> xAggregateColumnList_DataPropertyNames = new List<string>();

        /// <summary>
        /// Data property names of aggregate columns; sorting on one of them reorders parents only
        /// when every parent is collapsed, and it sorts the children in either case.
        /// </summary>
        [Category("EuroPos")]
        public List<string> XAggregateColumnList_DataPropertyNames
        {
            get { return xAggregateColumnList_DataPropertyNames; }
            set { xAggregateColumnList_DataPropertyNames = value; }
        }





        /////////SLEDECA SVOJSTVA SE KALKULISU
        //prazan string ne SMES DA JE NULL JER PROVERE KASNIJE RADE PREKO . FORMAT IZRAZA I NULL SE NE MOZE OVDE UPISATI

        string XHasDetailsColumn_DataPropertyName = "";
        string XIsExpandedColumn_DataPropertyName = "";
        string XTipRedaColumn_DataPropertyName = "";

        /// <summary>
        /// The ID name must be non-empty or the click handler ignores every click. The same name
        /// serves as the child's foreign key and as the parent's own key.
        /// </summary>
        string XMainFilterColumn_DataPropertyName = "";
        string XID_MainFilterColumn_DataPropertyName = "";



        public EpH_MasterDetailGridSortHelper()
        {

        }

        /// <summary>
        /// Assigns the grid, which hooks the click handler, and each role column, copying each
        /// column's DataPropertyName into its cached field. A null column raises inside its own try
        /// and the exception is swallowed, so that cached name keeps its previous value ("" on
        /// first use) and the remaining assignments still run. Both name lists are replaced by
        /// fresh lists, so earlier names are discarded and the caller's aggregate list is copied
        /// rather than kept.
        /// </summary>
        public void EpH_MasterDetailGridSortHelper_Initialization(DataGridView dgv, DataGridViewColumn mainFilterColumn, DataGridViewColumn id_mainFilterColumn, EpMasterDetailDGVColumnDataList detailColumnList,
          DataGridViewColumn hasDetailsColumn, DataGridViewColumn isExpandedColumn, DataGridViewColumn tipRedaColumn, List<string> aggregateColumnsList)
        {


            DGV = dgv;


            XMainFilterColumn = mainFilterColumn;
            try
            {
                XMainFilterColumn_DataPropertyName = XMainFilterColumn.DataPropertyName;
            }
            catch
            {


            }


            XID_MainFilterColumn = id_mainFilterColumn;
            try
            {
                XID_MainFilterColumn_DataPropertyName = XID_MainFilterColumn.DataPropertyName;
            }
            catch
            {


            }



            XDetailColumnList_DataPropertyNames = new List<string>();
            try
            {
                if (detailColumnList != null && detailColumnList.Count > 0)
                {
                    // Only XDetailColumnDataPropertyName of each entry is kept; nothing else from
                    // the column data is used by this class.
                    foreach (EpMasterDetailDGVColumnData data in detailColumnList)
                        XDetailColumnList_DataPropertyNames.Add(data.XDetailColumnDataPropertyName);



                }

            }
            catch
            {



            }



            XHasDetailsColumn = hasDetailsColumn;
            try
            {
                XHasDetailsColumn_DataPropertyName = XHasDetailsColumn.DataPropertyName;
            }
            catch
            {


            }



            XIsExpandedColumn = isExpandedColumn;
            try
            {
                XIsExpandedColumn_DataPropertyName = XIsExpandedColumn.DataPropertyName;
            }
            catch
            {


            }


            XTipRedaColumn = tipRedaColumn;
            try
            {
                XTipRedaColumn_DataPropertyName = XTipRedaColumn.DataPropertyName;
            }
            catch
            {


            }




            XAggregateColumnList_DataPropertyNames = new List<string>();
            try
            {
                if (aggregateColumnsList != null && aggregateColumnsList.Count > 0)
                {
                    foreach (string data in aggregateColumnsList)
                        XAggregateColumnList_DataPropertyNames.Add(data);



                }

            }
            catch
            {



            }







        }





        /// <summary>
        /// Remembers the last sorted DataPropertyName and its direction so that a repeated click on
        /// the same column flips the order.
        /// </summary>
        private string _lastSortedColumn = null;
        private bool _lastSortAscending = true;
        /// <summary>
        /// Exits without action for non-left buttons, when sorting is disabled, when no grid or ID
        /// name is set, when the column's SortMode is not Programmatic, or for the has-details
        /// column. Otherwise it sorts through EpH_MasterDetailGridSortDataSource_SingleColumn,
        /// passing the detail names as group columns and the ID name as the key. It then calls
        /// EpH_TriggerRowFilterChanged and schedules the glyph update; errors are shown through
        /// PorukaDlg.PrikaziGresku.
        /// </summary>
        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.Button != MouseButtons.Left)
                return;

            if (!XDozvoliSort)
            {
                return;
            }


            if (xDGV == null || string.IsNullOrEmpty(XID_MainFilterColumn_DataPropertyName))
                return;


            // If reading the column throws, the exception is swallowed and the handler goes on to
            // the sort below.
            try
            {


                if (xDGV.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.Programmatic)
                    return;




            }
            catch
            {


            }

            try
            {
                string clickedColumn = xDGV.Columns[e.ColumnIndex].DataPropertyName;
                // Comparison is by DataPropertyName, so any column bound to the same property as
                // the has-details column is skipped as well.
                if (clickedColumn == XHasDetailsColumn_DataPropertyName)
                {

                    //BEZ SORTIRANJA !!
                    return;
                }

                // Zatvori edit ćeliju ako je aktivna
                if (xDGV.IsCurrentCellInEditMode)
                {
                    // Commits a pending cell edit before the bound table is read and replaced.
                    xDGV.EndEdit();
                }

                // Toggle example: clicking "Iznos" sorts ascending, clicking it again sorts
                // descending, and a third click sorts ascending. Clicking another column in
                // between restarts that column at ascending.
                bool ascending = true;
                if (_lastSortedColumn == clickedColumn)
                    ascending = !_lastSortAscending; // toggle

                _lastSortedColumn = clickedColumn;
                _lastSortAscending = ascending;


                EpH_MasterDetailGridSortDataSource_SingleColumn(xDGV, clickedColumn, XDetailColumnList_DataPropertyNames, XID_MainFilterColumn_DataPropertyName, XTipRedaColumn_DataPropertyName, xAggregateColumnList_DataPropertyNames, ascending);



                EpH_DatagridViewExtensions.EpH_TriggerRowFilterChanged(xDGV);



                // Sledeća UI-petlja --> osveži vizuelne elemente bez blokiranja
                xDGV.BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        EpH_UpdateSortGlyph(clickedColumn, ascending);
                        xDGV.Invalidate();
                        xDGV.Update();
                    }
                    catch { }
                }));




            }
            catch (Exception ex)
            {

                PorukaDlg.PrikaziGresku(ex.Message);



            }



        }

        /// <summary>
        /// Clears the glyph on every column, then sets it on the first column whose
        /// DataPropertyName matches; if none matches, no glyph is shown. Each pass has its own try,
        /// so a failure while clearing still lets the setting run.
        /// </summary>
        private void EpH_UpdateSortGlyph(string columnName, bool ascending)
        {
            try
            {
                foreach (DataGridViewColumn c in xDGV.Columns)
                    c.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            catch { }

            try
            {
                foreach (DataGridViewColumn c in xDGV.Columns)
                {
                    if (c.DataPropertyName == columnName)
                    {
                        c.HeaderCell.SortGlyphDirection = ascending ? SortOrder.Ascending : SortOrder.Descending;
                        break;
                    }
                }
            }
            catch { }
        }



    
        


        /// <summary>
        /// Returns without change for a null grid, data source or column name, and for a table that
        /// is null or has no rows. The sort and the rebind run as a callback passed to
        /// EpH_DGV_PreserveGridState, and exceptions reaching this method are shown in a dialog
        /// instead of propagating.
        /// </summary>
        public void EpH_MasterDetailGridSortDataSource_SingleColumn(DataGridView grid, string sortColumnName, IList<string> groupColumns, string fkColumn, string tipRedaColumn, List<string> aggregateColumnsList_dataPropertyNames, bool ascending)
        {
            if (grid == null || grid.DataSource == null || sortColumnName == null)
                return;

            try
            {
                DataTable table = EpH_ExtractDataTable(grid.DataSource);
                if (table == null || table.Rows.Count == 0)
                    return;


                //ovo prevashodno rade bindingsource na gridu ali i za drugi datasource nece puci
                EpH_DatagridViewExtensions.EpH_DGV_PreserveGridState(grid, () =>
                {
                    DataTable sorted = EpH_SortirajTabelu(table, sortColumnName, groupColumns, fkColumn, tipRedaColumn, aggregateColumnsList_dataPropertyNames, ascending);
                    EpH_ReplaceDataSource(grid, sorted);
                });



           

            }
            catch (Exception ex)
            {

                PorukaDlg.PrikaziGresku(ex.Message);



            }
        }



        // ---------- Extract DataTable from many possible DataSource types ----------
        private static DataTable EpH_ExtractDataTable(object dataSource)
        {
            // For a DataView this returns the underlying Table, not the view's filtered rows, so
            // the sort works on all rows. For a BindingSource it looks one level into its
            // DataSource; a DataSet there yields the table named by DataMember if present, else
            // the first table. A DataSet passed directly always gives its first table. Any other
            // source gives null, which the caller treats as nothing to sort.
            try
            {
                if (dataSource == null) return null;

                if (dataSource is DataTable) return (DataTable)dataSource;
                if (dataSource is DataView) return ((DataView)dataSource).Table;


                if (dataSource is BindingSource)
                {
                    var bs = (BindingSource)dataSource;
                    var src = bs.DataSource;
                    string member = bs.DataMember;
                    if (src is DataTable) return (DataTable)src;
                    if (src is DataView) return ((DataView)src).Table;
                    if (src is DataSet)
                    {
                        var ds = (DataSet)src;
                        if (!string.IsNullOrEmpty(member) && ds.Tables.Contains(member))
                            return ds.Tables[member];
                        if (ds.Tables.Count > 0) return ds.Tables[0];
                    }
                }

                if (dataSource is DataSet)
                {
                    var ds = (DataSet)dataSource;
                    if (ds.Tables.Count > 0) return ds.Tables[0];
                }
            }
            catch (Exception ex)
            {

                PorukaDlg.PrikaziGresku(ex.Message);



            }
            return null;
        }

        // Sortirani DataTable nazad u DGV (koristi se BindingSource da se sacuvaju sve postavke)
        private static void EpH_ReplaceDataSource(DataGridView grid, DataTable sorted)
        {
            // Rebinds the grid to the sorted table in the same shape as before. For a
            // BindingSource, a new BindingSource is built over the sorted table, and the old
            // Filter and Position are reapplied before it is assigned to the grid.
            if (grid == null || sorted == null) return;

            try
            {
                if (grid.DataSource is BindingSource)
                {
                    var bs = (BindingSource)grid.DataSource;
                    string prevFilter = bs.Filter;
                    int prevPos = bs.Position;
                    bool prevRaise = bs.RaiseListChangedEvents;
                    object prevSource = bs.DataSource;
                    string prevMember = bs.DataMember;

                    try
                    {
                        bs.RaiseListChangedEvents = false;

                        if (prevSource is DataSet)
                        {
                            var newDs = new DataSet();
                            // The sorted table is renamed to the old DataMember so the new
                            // BindingSource finds it under that member name in the fresh DataSet.
                            sorted.TableName = prevMember;
                            newDs.Tables.Add(sorted);
                            bs = new BindingSource(newDs, prevMember);
                        }
                        else if (prevSource is DataView)
                        {
                            bs = new BindingSource();
                            bs.DataSource = sorted.DefaultView;
                        }
                        else if (prevSource is DataTable)
                        {
                            bs = new BindingSource();
                            bs.DataSource = sorted;
                        }
                        else
                        {
                            bs = new BindingSource();
                            bs.DataSource = sorted;
                        }


                        // A filter that the new source rejects is dropped without notice, leaving
                        // all sorted rows visible.
                        if (!string.IsNullOrEmpty(prevFilter))
                        {
                            try { bs.Filter = prevFilter; } catch { }
                        }

                        bs.ResetBindings(false);

                        // Position is restored only if it is still in range; for example, a saved
                        // position 5 with 3 visible rows after filtering leaves the default
                        // position.
                        if (prevPos >= 0 && prevPos < bs.Count) bs.Position = prevPos;

                 
                        grid.DataSource = bs;
                    }
                    finally
                    {
                        bs.RaiseListChangedEvents = prevRaise;
                    }
                }
                else if (grid.DataSource is DataView)
                {
                    // For a plain DataView, only RowFilter is carried over to the sorted table's
                    // DefaultView; no other view settings are copied.
                    string prevFilter = ((DataView)grid.DataSource).RowFilter;

                    var dv = sorted.DefaultView;

                    if (!string.IsNullOrEmpty(prevFilter))
                    {
                        try { dv.RowFilter = prevFilter; } catch { }
                    }
                    grid.DataSource = dv;
                }
                else if (grid.DataSource is DataTable)
                {
                    grid.DataSource = sorted;
                }
                else
                {
                    grid.DataSource = sorted;
                }
            }
            catch (Exception ex)
            {

                PorukaDlg.PrikaziGresku(ex.Message);



            }
        }




        // ---------- Core: sortira parente i smesta decu ispod njihovog parenta ----------
        private DataTable EpH_SortirajTabelu(DataTable source, string sortColumn, IList<string> groupColumns, string fkColumn, string tipRedacolumn, IList<string> aggregateColumns, bool ascending)
        {


            // Builds a new table with the source's schema (Clone copies no rows) and fills it with
            // ImportRow copies: each parent in its chosen order, followed immediately by its
            // children. Row type is read as text from the row-type column; "1" marks a parent and
            // "2" a child. Rows of any other type, and children with a null key, are not copied.
            // Parent and child are linked through the same key column: children are grouped by it,
            // and each parent's own value in it is looked up.
            if (source == null || source.Rows.Count == 0) return source;

            DataTable result = source.Clone();


            try
            {
                // A group sort applies when the column is a detail column, and an aggregate sort
                // when it is an aggregate column; if a name is in both lists, the aggregate branch
                // wins.
                bool isGroupSort = groupColumns != null && groupColumns.Contains(sortColumn);
                bool isAggregateSort = aggregateColumns != null && aggregateColumns.Contains(sortColumn);



                // Prepare lists
                var parentRowsGroup = new List<DataRow>(); //parent redovi u prvobitnom redosledu
                // Keys are the boxed key values, so children match a parent only when the values
                // are equal and of the same type; for example, Int32 10 matches Int32 10 but not
                // Int64 10.
                var childMapGroup = new Dictionary<object, List<DataRow>>(); //mapa koja pod kljucem parenta cuva listu njegove dece


                //PRVO SE PUNI LISTA PARENTA (tip reda = 1)
                //ZATIM MAPA KOJA GRUPISE DECU (tip reda = 2) PO FK VREDNOSTI

                foreach (DataRow r in source.Rows)
                {
                    string tipReda = r[tipRedacolumn].ToString();
                    if (tipReda == "1")
                    {
                        parentRowsGroup.Add(r);
                    }
                    else if (tipReda == "2")
                    {
                        // child -> groupkolona jeste FK tj ID_Rn za which group pripada
                        object fk = r[fkColumn];

                        if (fk == null || fk == DBNull.Value)
                        {

                            continue;
                        }

                        List<DataRow> list;
                        if (!childMapGroup.TryGetValue(fk, out list))
                        {
                            list = new List<DataRow>();
                            childMapGroup[fk] = list;
                        }

                        list.Add(r);
                    }
                }



              


                List<DataRow> sortedParentsGroup;


                if (isAggregateSort)
                {
                    // Svaki put ceck da li su svi zatvoreni
                    bool allParentsCollapsedGroup = true;
                    // Null and DBNull count as collapsed. If any parent has true in the
                    // is-expanded column, parents keep their original order and only the children
                    // are sorted.
                    foreach (DataRow p in parentRowsGroup)
                    {
                        object v = p[XIsExpandedColumn_DataPropertyName];
                        if (v != null && v != DBNull.Value && ((bool)v) == true)
                        {
                            allParentsCollapsedGroup = false;
                            break;
                        }

                    }

                    if (allParentsCollapsedGroup == false)
                    {
                        sortedParentsGroup = parentRowsGroup;
                    }
                    else
                    {
                        sortedParentsGroup = EpH_SortRowsListByColumn(parentRowsGroup, sortColumn, ascending);
                    }


              
                }
                else if (isGroupSort)

                {
                    // redosled parenta ostaje isti, sortiraju se samo deca
                    sortedParentsGroup = parentRowsGroup;
                }
                else
                {
                    // Plain sort: parents are sorted, and children keep their original order under
                    // their parent.
                    sortedParentsGroup = EpH_SortRowsListByColumn(parentRowsGroup, sortColumn, ascending);
                }





        

                





                // Preraspodeli decu ispod sortiranih parenta
                foreach (DataRow pr in sortedParentsGroup)
                {
                    // Worked example, sorting "Iznos" ascending with parents P1 (key 10, Iznos 50)
                    // and P2 (key 20, Iznos 30) and children C1 (key 10) and C2 (key 20): the
                    // result is P2, C2, P1, C1.
                    result.ImportRow(pr);

                    // deca tog parenta po kljucu
                    object parentKey = pr[fkColumn];

                    // A parent without a key is still copied, but no children are attached to it.
                    if (parentKey == null || parentKey == DBNull.Value)
                    {



                        continue;



                    }


                    List<DataRow> childs;

                    if (!childMapGroup.TryGetValue(parentKey, out childs))
                    {
                        continue;

                    }




                    if (isGroupSort || isAggregateSort)
                        childs = EpH_SortRowsListByColumn(childs, sortColumn, ascending);


                    foreach (DataRow child in childs)
                        result.ImportRow(child);



                }










    

            }
            catch
            {
                throw;
            }
            // After an exception, it reaches the caller and no partly filled clone is returned.
            return result;
        }



       /// <summary>
       /// Pairs a row with its position in the input list so the comparer can break ties by
       /// original order.
       /// </summary>
       public class EpH_IndexedRow
        {
            public DataRow Row;
            public int OriginalIndex;
            public EpH_IndexedRow(DataRow row, int idx)
            {
                Row = row;
                OriginalIndex = idx;
            }
            
        }
     
        /// <summary>
        /// Orders rows by one column's values, with the direction stored as plus or minus one.
        /// Nulls and DBNull go after values when ascending and before them when descending. Two
        /// nulls, or two equal values, keep their input order in both directions, because the index
        /// tie-break is not multiplied by the direction. Example: ascending on [3, null, 1] gives
        /// 1, 3, null, and descending gives null, 3, 1.
        /// </summary>
        public class EpH_IndexedRowComparer : IComparer<EpH_IndexedRow>
        {
            private readonly DataColumn _column;
            private readonly int _direction; // +/-1

            public EpH_IndexedRowComparer(DataColumn column,  bool ascending)
            {
                _column = column;
                _direction = ascending ? 1 : -1;
             
            }
            public int Compare(EpH_IndexedRow a, EpH_IndexedRow b)
            {
                object va = a.Row[_column];
                object vb = b.Row[_column];

                bool aNull = va == null || va == DBNull.Value;
                bool bNull = vb == null || vb == DBNull.Value;


                if (aNull && bNull) return a.OriginalIndex.CompareTo(b.OriginalIndex);
                if (aNull) return 1 * _direction;
                if (bNull) return -1 * _direction;

                int cmp = SafeCompare(va, vb);
                if (cmp == 0) return a.OriginalIndex.CompareTo(b.OriginalIndex); // stabilnost

                return cmp * _direction;
            }



            // bezbedno poređenje: ako oba nisu isti tip - fallback na string compare
            // dodaj handling za decimal/bool/int/double pa fallback string comparise
            private static int SafeCompare(object va, object vb)
            {
                // Booleans become 1 or 0 first, so they compare as numbers, e.g. false before 5.
                // Numbers are then compared as decimals, dates as dates, and same-type IComparable
                // values directly. Anything else falls back to comparing text, so string "10"
                // against Int32 9 compares "10" with "9" and puts "10" first.
                if (va is bool)
                    va = (bool)va ? 1 : 0;

                if (vb is bool)
                    vb = (bool)vb ? 1 : 0;

                // Ako su oba numerička tipa, poredi ih kao decimal (invariantno)
                if (IsNumericType(va.GetType()) && IsNumericType(vb.GetType()))
                {
                    // Mixed numeric types compare by value this way; for example, Int32 2 and
                    // Double 2.5 compare as 2 and 2.5.
                    decimal da = Convert.ToDecimal(va, System.Globalization.CultureInfo.InvariantCulture);
                    decimal db = Convert.ToDecimal(vb, System.Globalization.CultureInfo.InvariantCulture);
                    return da.CompareTo(db);
                }

                // DateTime compare
                if (va is DateTime && vb is DateTime) return ((DateTime)va).CompareTo((DateTime)vb);

                // direct comparable
                if (va.GetType() == vb.GetType() && va is IComparable)
                    return ((IComparable)va).CompareTo(vb);

                // fallback: InvariantCulture string compare
                return StringComparer.InvariantCulture.Compare(va.ToString(), vb.ToString());
            }

            /// <summary>
            /// Treats all integral types plus Single, Double and Decimal as numeric; Char, Boolean,
            /// DateTime and String are not.
            /// </summary>
            private static bool IsNumericType(Type t)
            {
                switch (Type.GetTypeCode(t))
                {
                    case TypeCode.SByte:
                    case TypeCode.Byte:
                    case TypeCode.Int16:
                    case TypeCode.UInt16:
                    case TypeCode.Int32:
                    case TypeCode.UInt32:
                    case TypeCode.Int64:
                    case TypeCode.UInt64:
                    case TypeCode.Single:
                    case TypeCode.Double:
                    case TypeCode.Decimal:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Sortira listu DataRow-ova po zadatoj koloni (ascending/descending).
        /// Stabilno: ako dve vrednosti budu jednake originalni redosled se zadrzava.
        /// </summary>
        public static List<DataRow> EpH_SortRowsListByColumn(List<DataRow> rows, string columnName, bool ascending)
        {
            // Null or empty input is returned as is. The column is looked up on the first row's
            // table, so every row is expected to come from a table with that column; a missing
            // column throws ArgumentException.
            if (rows == null || rows.Count == 0) return rows;

            // Uzmi DataColumn iz prvog reda (mora da postoji)
            var col = rows[0].Table.Columns[columnName];
            if (col == null)
                throw new ArgumentException($"Kolona '{columnName}' ne postoji u DataTable.");



            var indexed = new List<EpH_IndexedRow>(rows.Count);
            for (int i = 0; i < rows.Count; i++)
                indexed.Add(new EpH_IndexedRow(rows[i], i));

          
            // List.Sort is not stable on its own; the original index in EpH_IndexedRow is what
            // keeps equal rows in input order.
            indexed.Sort(new EpH_IndexedRowComparer(col, ascending));




            var sortedRows = new List<DataRow>(indexed.Count);
            for (int i = 0; i < indexed.Count; i++)
                sortedRows.Add(indexed[i].Row);

            return sortedRows;
        }





    }
}
