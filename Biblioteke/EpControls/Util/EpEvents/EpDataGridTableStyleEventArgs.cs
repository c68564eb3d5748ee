using System;
using System.Windows.Forms;

namespace EpControls.Util.EpEvents
{
    /// <summary>
    /// The table style an EpDataGrid has built for its new data, before it applies it: the screen
    /// may change, add or remove its columns.
    /// </summary>
    public class EpDataGridTableStyleEventArgs : EventArgs
    {
        private readonly DataGridTableStyle epTst;

        public EpDataGridTableStyleEventArgs(DataGridTableStyle epTst)
        {
            this.epTst = epTst;
        }

        public DataGridTableStyle EpTst
        {
            get { return epTst; }
        }
    }
}
