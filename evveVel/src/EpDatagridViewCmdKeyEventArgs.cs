using System;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// A command key reaching an EpDataGridView. A handler that sets SuppressKeyDown keeps the
    /// grid from handling the key itself.
    /// </summary>
    public class EpDatagridViewCmdKeyEventArgs : EventArgs
    {
        private Keys keyData;
        private bool suppressKeyDown = false;

        public EpDatagridViewCmdKeyEventArgs(Keys keyData)
        {
            this.keyData = keyData;
        }

        public Keys KeyData
        {
            get { return keyData; }
        }

        public bool SuppressKeyDown
        {
            get { return suppressKeyDown; }
            set { suppressKeyDown = value; }
        }
    }
}
