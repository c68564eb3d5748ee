using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Column header cell of the EpDGV_ columns; it draws as the grid's own headers do.
    /// </summary>
    public class EpDGV_ColumnHeaderCell : DataGridViewColumnHeaderCell
    {
    }
}
