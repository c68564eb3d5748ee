using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Lets a form choose the columns an EpH_DGV_MessageBox shows. The list starts empty; left
    /// empty, the box makes one column for each column of its table.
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
