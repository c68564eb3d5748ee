using System;
using System.Windows.Forms;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Raised before the layout of a grid is applied. A screen whose grid gets columns of its own
    /// at run time sets BEZ_DODATNIH_KOLONA, and the layout then keeps and restores only the
    /// columns bound to data.
    /// </summary>
    public class EpH_LayoutAlternateColumnsListEventArgs : EventArgs
    {
        public EpH_LayoutAlternateColumnsListEventArgs(DataGridView dgv, int indeks)
        {
            DGV = dgv;
            INDEKS = indeks;
        }

        public DataGridView DGV { get; private set; }
        public int INDEKS { get; private set; }
        public bool BEZ_DODATNIH_KOLONA { get; set; }
    }
}
