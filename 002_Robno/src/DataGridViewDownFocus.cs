using System.Windows.Forms;

namespace Robno
{
    /// <summary>
    /// A grid that hands the focus on to Fokuskontrola when the user presses Down on its last row,
    /// instead of staying on that row.
    /// </summary>
    public class DataGridViewDownFocus : DataGridView
    {
        /// <summary>
        /// The control that takes the focus below the last row; null keeps the grid's own
        /// behaviour.
        /// </summary>
        public Control Fokuskontrola { get; set; }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (DaliPredajemFokus(keyData)) return true;
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (DaliPredajemFokus(e.KeyData)) return true;
            return base.ProcessDataGridViewKey(e);
        }

        private bool DaliPredajemFokus(Keys keyData)
        {
            if (keyData == Keys.Down && Fokuskontrola != null && CurrentCell != null && CurrentCell.RowIndex == Rows.Count - 1)
            {
                Fokuskontrola.Focus();
                return true;
            }
            return false;
        }
    }
}
