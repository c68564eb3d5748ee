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
