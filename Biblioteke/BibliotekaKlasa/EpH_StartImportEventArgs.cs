using System.ComponentModel;
using System.Windows.Forms;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Raised before a file is imported. EpH_DODATNI_PODACI holds, for the Excel import, the
    /// number of header rows above the row that names the columns and the number of all header
    /// rows.
    /// </summary>
    public class EpH_StartImportEventArgs : CancelEventArgs
    {
        public EpH_StartImportEventArgs(DataGridView dgv)
        {
            EpH_DGV = dgv;
        }

        public DataGridView EpH_DGV { get; set; }
        public object[] EpH_DODATNI_PODACI { get; set; } = new object[] { 0, 1 };
    }
}
