using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Owner of a grid's sort/filter form. It is given its grid, keeps the grid's filter state and
    /// each column's, and opens the form for a column when its header is clicked. IsUpdating is set
    /// while the form re-sorts or re-filters the grid, so that the grid's own handlers can hold
    /// back; FilterApplied tells the screen that the filter changed.
    /// </summary>
    public class EpH_DGV_Sort_Filter_Component : Component
    {
        private DataGridView dgv;

        private readonly EpH_DGV_State dgvState = new EpH_DGV_State();

        public bool IsUpdating { get; set; }

        public event EventHandler<EpH_FilterAppliedEventArgs> FilterApplied;

        public void OnFilterApplied(EpH_FilterAppliedEventArgs e)
        {
            if (FilterApplied != null)
                FilterApplied(this, e);
        }

        /// <summary>
        /// The grid whose column headers open the form. Its columns sort only through the form.
        /// </summary>
        public DataGridView DGV
        {
            get => dgv;
            set
            {
                if (dgv != null)
                {
                    dgv.ColumnHeaderMouseClick -= DGV_ColumnHeaderMouseClick;
                    dgv.ColumnAdded -= DGV_ColumnAdded;
                }
                dgv = value;
                if (dgv != null)
                {
                    dgv.ColumnHeaderMouseClick += DGV_ColumnHeaderMouseClick;
                    dgv.ColumnAdded += DGV_ColumnAdded;
                    foreach (DataGridViewColumn col in dgv.Columns)
                        DGV_ColumnAdded(dgv, new DataGridViewColumnEventArgs(col));
                }
            }
        }

        private void DGV_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column.SortMode == DataGridViewColumnSortMode.Automatic)
                e.Column.SortMode = DataGridViewColumnSortMode.Programmatic;
        }

        private void DGV_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0)
                return;

            DataGridViewColumn col = dgv.Columns[e.ColumnIndex];
            DataView view = dgv.EpH_GetGridView();
            if (view == null || string.IsNullOrEmpty(col.DataPropertyName) || !view.Table.Columns.Contains(col.DataPropertyName))
                return;

            // A column's state is found by its data property, as the form matches columns, so it
            // outlives the grid regenerating its columns.
            EpH_GridFilterState state = dgvState.ColumnFilters.FirstOrDefault(p => p.DGV == dgv && p.Column.DataPropertyName == col.DataPropertyName);
            if (state == null)
            {
                state = new EpH_GridFilterState { DGV = dgv, ValueType = TipVrednosti(view.Table.Columns[col.DataPropertyName].DataType) };
                dgvState.ColumnFilters.Add(state);
            }
            state.Column = col;

            using (EpH_DGV_Sort_Filter_Form forma = new EpH_DGV_Sort_Filter_Form(dgv, col, view.Table, state, dgvState, this))
            {
                Rectangle zaglavlje = dgv.GetCellDisplayRectangle(e.ColumnIndex, -1, false);
                forma.StartPosition = FormStartPosition.Manual;
                forma.Location = dgv.PointToScreen(new Point(zaglavlje.Left, zaglavlje.Bottom));
                forma.IsPopupOpen = true;
                forma.ShowDialog(dgv.FindForm());
                forma.IsPopupOpen = false;
            }
        }

        private static EpDataTypes TipVrednosti(Type tip)
        {
            if (tip == typeof(bool)) return EpDataTypes.EpBoolean;
            if (tip == typeof(byte) || tip == typeof(short)) return EpDataTypes.EpShortType;
            if (tip == typeof(int)) return EpDataTypes.EpInteger;
            if (tip == typeof(long)) return EpDataTypes.EpLongType;
            if (tip == typeof(decimal) || tip == typeof(double) || tip == typeof(float)) return EpDataTypes.EpDecimalType;
            if (tip == typeof(DateTime)) return EpDataTypes.EpDateTime;
            if (tip == typeof(TimeSpan)) return EpDataTypes.EpTime;
            return EpDataTypes.EpString;
        }
    }
}
