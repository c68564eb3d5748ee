using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Check-box column of the EpH_ grids, built in one call from its header, width and data
    /// property, optionally with header and cell tooltips.
    /// </summary>
    public class EpDGV_CheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public EpDGV_CheckBoxColumn()
        {
            CellTemplate = new EpDGV_CheckBoxCell();
        }

        public EpDGV_CheckBoxColumn(string headerText, int width, string dataPropertyName)
            : this()
        {
            HeaderText = headerText;
            Width = width;
            DataPropertyName = dataPropertyName;
            Name = dataPropertyName;
        }

        public EpDGV_CheckBoxColumn(string headerText, int width, string dataPropertyName, string headerToolTip)
            : this(headerText, width, dataPropertyName)
        {
            HeaderCell.ToolTipText = headerToolTip;
        }

        /// <summary>
        /// As the four-argument form; cellToolTip goes on the cells.
        /// </summary>
        public EpDGV_CheckBoxColumn(string headerText, int width, string dataPropertyName, string headerToolTip, string cellToolTip)
            : this(headerText, width, dataPropertyName, headerToolTip)
        {
            ToolTipText = cellToolTip;
        }

        /// <summary>
        /// Sets the comment of the column, shown as the tooltip of its cells.
        /// </summary>
        public void SetKomentarKolone(string komentar)
        {
            ToolTipText = komentar;
        }
    }
}
