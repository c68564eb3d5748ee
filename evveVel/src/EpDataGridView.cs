using System.ComponentModel;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Grid of the EpH_ screens: double-buffered, with flat column headers under XCustomPaint, and
    /// raising EpProcessCmdKey for each command key before handling it; a handler that sets
    /// SuppressKeyDown keeps the key from the grid.
    /// </summary>
    public class EpDataGridView : DataGridView
    {
        public EpDataGridView()
        {
            DoubleBuffered = true;
        }

        public event EpDatagridViewCmdKeyEventHandler EpProcessCmdKey;

        protected virtual void OnEpProcessCmdKey(EpDatagridViewCmdKeyEventArgs e)
        {
            if (EpProcessCmdKey != null)
                EpProcessCmdKey(this, e);
        }

        private bool xCustomPaint = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool XCustomPaint
        {
            get { return xCustomPaint; }
            set
            {
                xCustomPaint = value;
                EnableHeadersVisualStyles = !value;
                Invalidate();
            }
        }

        /// <summary>
        /// The cell shown at the grid's top left: the first visible row from the first one scrolled
        /// to, in the first visible column by display order; null when there is none. Mono's grid
        /// returns only a cell that was set to it, never the one it shows.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataGridViewCell FirstDisplayedCell
        {
            get
            {
                if (base.FirstDisplayedCell != null)
                    return base.FirstDisplayedCell;
                DataGridViewColumn kolona = null;
                foreach (DataGridViewColumn c in Columns)
                {
                    if (c.Visible && (kolona == null || c.DisplayIndex < kolona.DisplayIndex))
                        kolona = c;
                }
                for (int red = System.Math.Max(FirstDisplayedScrollingRowIndex, 0); kolona != null && red < Rows.Count; red++)
                {
                    if (Rows[red].Visible)
                        return Rows[red].Cells[kolona.Index];
                }
                return null;
            }
            set { base.FirstDisplayedCell = value; }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            EpDatagridViewCmdKeyEventArgs e = new EpDatagridViewCmdKeyEventArgs(keyData);
            OnEpProcessCmdKey(e);
            if (e.SuppressKeyDown)
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
