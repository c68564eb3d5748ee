using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Lets a form choose the columns an EpH_DGV_MessageBox shows. The list starts with the
    /// columns the box would build itself; a handler may clear it and add its own.
    /// </summary>
    public class EpForceDGV_MessageBoxColumnEventArgs : EventArgs
    {
        private List<DataGridViewColumn> fORCE_COLUMNS_LIST;

        public EpForceDGV_MessageBoxColumnEventArgs(List<DataGridViewColumn> columns)
        {
            fORCE_COLUMNS_LIST = columns;
        }

        public List<DataGridViewColumn> FORCE_COLUMNS_LIST
        {
            get { return fORCE_COLUMNS_LIST; }
        }
    }
}
