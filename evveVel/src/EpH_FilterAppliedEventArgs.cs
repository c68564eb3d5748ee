using System;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Raised after a grid's filter changed: the grid, how many rows it shows and how many its
    /// table holds.
    /// </summary>
    public class EpH_FilterAppliedEventArgs : EventArgs
    {
        public DataGridView XDGV { get; set; }

        public int XFiltriranihCount { get; set; }

        public int XTotalCount { get; set; }
    }
}
