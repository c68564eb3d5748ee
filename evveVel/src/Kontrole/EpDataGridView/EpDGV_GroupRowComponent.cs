/*
 * Rebuilds a grid's data as a grouped table and binds the grid to it, keeping the original table
 * so that it can be rebound later. Grupisi reads the rows from the grid's current source, groups
 * them by one column and writes a heading row per group, followed by that group's rows when EXPAND
 * is set. The zaglavlja set records which rows are headings, and dGV_CellFormatting uses it to
 * draw those rows in bold with the aggregate colours. The grid must be assigned through DGV before
 * grouping, because Grupisi does nothing while no grid is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace evveVel.Kontrole.EpDataGridView
{
    /// <summary>
    /// Groups the rows of a grid by one column. Each group gets a heading row carrying the group
    /// value and, for each aggregate item, the group total; with EXPAND the rows of the group follow
    /// their heading. GROUPED_ROWS_ITEM_LIST holds the rows in the order shown. Ungrouping puts the
    /// grid back on its own data.
    /// </summary>
    public class EpDGV_GroupRowComponent
    {
        private DataTable izvor = null;
        private DataTable grupisana = null;
        /// <summary>
        /// Heading rows, matched by reference, so that formatting can tell them apart from copied
        /// detail rows with the same values.
        /// </summary>
        private readonly HashSet<DataRow> zaglavlja = new HashSet<DataRow>();

        public EpDGV_GroupRowComponent()
        {
            GROUPED_ROWS_ITEM_LIST = new List<DataRow>();
        }

        private DataGridView dGV = null;
        public DataGridView DGV
        {
            get { return dGV; }
            // Moves the CellFormatting handler from the old grid to the new one, so that only one
            // grid is styled.
            set
            {
                if (dGV != null)
                    dGV.CellFormatting -= dGV_CellFormatting;
                dGV = value;
                if (dGV != null)
                    dGV.CellFormatting += dGV_CellFormatting;
            }
        }

        private bool eXPAND = true;
        public bool EXPAND
        {
            get { return eXPAND; }
            set
            {
                // Setting the same value does nothing; a change rebuilds the grouping only while
                // one is active.
                if (eXPAND == value)
                    return;
                eXPAND = value;
                if (KolonaGrupisanja != null)
                    Grupisi(KolonaGrupisanja, Agregati);
            }
        }

        /// <summary>
        /// Rows of the grouped grid, heading and detail rows, in the order shown.
        /// </summary>
        public List<DataRow> GROUPED_ROWS_ITEM_LIST { get; private set; }

        public string KolonaGrupisanja { get; private set; }

        public List<EpAggregateItem> Agregati { get; private set; }

        private static DataTable TabelaIzvora(object dataSource)
        {
            if (dataSource is DataTable)
                return (DataTable)dataSource;
            if (dataSource is DataView)
                return ((DataView)dataSource).ToTable();
            if (dataSource is BindingSource)
                return TabelaIzvora(((BindingSource)dataSource).DataSource);
            return null;
        }

        /// <summary>
        /// Groups the grid by the column with data property kolona, totalling the aggregate items
        /// in each heading row.
        /// </summary>
        public void Grupisi(string kolona, List<EpAggregateItem> agregati)
        {
            if (dGV == null)
                return;
            // While the grid shows the grouped table, its source is not read again, so regrouping
            // starts from the original rows; any other source is loaded afresh.
            if (izvor == null || !ReferenceEquals(dGV.DataSource, grupisana))
                izvor = TabelaIzvora(dGV.DataSource);
            // An unknown column or an unsupported source leaves the grid and the current grouping
            // as they were.
            if (izvor == null || !izvor.Columns.Contains(kolona))
                return;
            KolonaGrupisanja = kolona;
            Agregati = agregati ?? new List<EpAggregateItem>();

            // The clone keeps the columns; nulls are allowed and constraints dropped because a
            // heading row fills only the key and the total columns.
            grupisana = izvor.Clone();
            foreach (DataColumn c in grupisana.Columns)
                c.AllowDBNull = true;
            grupisana.Constraints.Clear();
            zaglavlja.Clear();
            GROUPED_ROWS_ITEM_LIST.Clear();

            // Keys that are not IComparable, such as DBNull, sort as null, so that group comes
            // first.
            foreach (IGrouping<object, DataRow> grupa in izvor.Rows.Cast<DataRow>().GroupBy(r => r[kolona]).OrderBy(g => g.Key as IComparable))
            {
                DataRow glava = grupisana.NewRow();
                glava[kolona] = grupa.Key;
                foreach (EpAggregateItem a in Agregati)
                {
                    if (!grupisana.Columns.Contains(a.ColumnName))
                        continue;
                    // DBNull counts as zero: for 1.25, 2.50 and DBNull with one decimal, the sum
                    // 3.75 rounds to even, giving 3.8.
                    decimal suma = grupa.Sum(r => r[a.ColumnName] == DBNull.Value ? 0m : Convert.ToDecimal(r[a.ColumnName]));
                    glava[a.ColumnName] = Math.Round(suma, a.BrojDecimala);
                }
                grupisana.Rows.Add(glava);
                zaglavlja.Add(glava);
                GROUPED_ROWS_ITEM_LIST.Add(glava);
                if (eXPAND)
                {
                    foreach (DataRow r in grupa)
                    {
                        // Detail rows are copied by value, so the source table is never changed by
                        // grouping.
                        DataRow kopija = grupisana.Rows.Add(r.ItemArray);
                        GROUPED_ROWS_ITEM_LIST.Add(kopija);
                    }
                }
            }
            dGV.DataSource = grupisana;
        }

        /// <summary>
        /// Puts the grid back on its own data.
        /// </summary>
        public void Razgrupisi()
        {
            KolonaGrupisanja = null;
            zaglavlja.Clear();
            GROUPED_ROWS_ITEM_LIST.Clear();
            // The grid is rebound only if it still shows the grouped table.
            if (dGV != null && izvor != null && ReferenceEquals(dGV.DataSource, grupisana))
                dGV.DataSource = izvor;
            grupisana = null;
        }

        private void dGV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grupisana == null || e.RowIndex < 0 || !ReferenceEquals(dGV.DataSource, grupisana))
                return;
            DataRowView red = dGV.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // Only heading rows are styled; detail rows keep the grid's own look.
            if (red == null || !zaglavlja.Contains(red.Row))
                return;
            e.CellStyle.Font = new Font(dGV.Font, FontStyle.Bold);
            string kolona = dGV.Columns[e.ColumnIndex].DataPropertyName;
            EpAggregateItem a = Agregati.FirstOrDefault(p => p.ColumnName == kolona);
            if (a != null)
            {
                e.CellStyle.BackColor = a.Boja;
                // The format uses the item's decimals, matching the rounding done in Grupisi.
                e.CellStyle.Format = "N" + a.BrojDecimala;
            }
        }
    }
}
