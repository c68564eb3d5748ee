using System.Windows.Forms;

namespace Robno
{
    /// <summary>
    /// Grid that hands the focus on to Fokuskontrola when Down is pressed on its last row.
    /// </summary>
    public class DataGridViewDownFocus : DataGridView
    {
        /// <summary>
        /// The control that takes the focus from the last row; none keeps it in the grid.
        /// </summary>
        public Control Fokuskontrola { get; set; }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && Fokuskontrola != null && CurrentCell != null && CurrentCell.RowIndex == RowCount - 1)
            {
                Fokuskontrola.Focus();
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }
    }
}
