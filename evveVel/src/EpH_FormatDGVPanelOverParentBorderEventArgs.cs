using System;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Lets the owner of an EpH_PanelOverParentBorder build the columns of its grid.
    /// </summary>
    public class EpH_FormatDGVPanelOverParentBorderEventArgs : EventArgs
    {
        private DataGridView dGV;

        public EpH_FormatDGVPanelOverParentBorderEventArgs(DataGridView dgv)
        {
            dGV = dgv;
        }

        public DataGridView DGV
        {
            get { return dGV; }
        }
    }
}
