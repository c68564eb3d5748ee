using System.Drawing;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Text column of the EpH_ grids, built in one call from its header, width, read-only flag and
    /// data property. It can carry a group header drawn over a span of columns
    /// (EpDGV_TextBoxColumnHeader) and a comment shown as its tooltip.
    /// </summary>
    public class EpDGV_TextBoxColumn : DataGridViewTextBoxColumn
    {
        public EpDGV_TextBoxColumn()
        {
        }

        public EpDGV_TextBoxColumn(string headerText, int width, bool readOnly, string dataPropertyName)
        {
            HeaderText = headerText;
            Width = width;
            ReadOnly = readOnly;
            DataPropertyName = dataPropertyName;
            Name = dataPropertyName;
        }

        /// <summary>
        /// As the four-argument form; headerToolTip goes on the header, cellToolTip on the cells.
        /// </summary>
        public EpDGV_TextBoxColumn(string headerText, int width, bool readOnly, string dataPropertyName, string headerToolTip, string cellToolTip)
            : this(headerText, width, readOnly, dataPropertyName)
        {
            HeaderCell.ToolTipText = headerToolTip;
            ToolTipText = cellToolTip;
        }

        #region Group header

        /// <summary>
        /// Index of the column the group header starts at.
        /// </summary>
        public int XHeaderIndex { get; private set; }

        /// <summary>
        /// Header texts from the top row down.
        /// </summary>
        public string[] XHeaderTexts { get; private set; }

        public bool XHeaderBold { get; private set; }

        /// <summary>
        /// First and last index of the columns the group header spans.
        /// </summary>
        public int XHeaderFromIndex { get; private set; }

        public int XHeaderToIndex { get; private set; }

        public Color XHeaderColor { get; private set; }

        /// <summary>
        /// Sets a group header over the columns fromIndex..toIndex, with the texts of its rows.
        /// </summary>
        public void EpDGV_TextBoxColumnHeader(int index, string[] headerTexts, bool bold, int fromIndex, int toIndex, Color color)
        {
            XHeaderIndex = index;
            XHeaderTexts = headerTexts;
            XHeaderBold = bold;
            XHeaderFromIndex = fromIndex;
            XHeaderToIndex = toIndex;
            XHeaderColor = color;
        }

        #endregion

        /// <summary>
        /// Sets the comment of the column, shown as the tooltip of its cells.
        /// </summary>
        public void SetKomentarKolone(string komentar)
        {
            ToolTipText = komentar;
        }

        public override object Clone()
        {
            EpDGV_TextBoxColumn kopija = (EpDGV_TextBoxColumn)base.Clone();
            kopija.EpDGV_TextBoxColumnHeader(XHeaderIndex, XHeaderTexts, XHeaderBold, XHeaderFromIndex, XHeaderToIndex, XHeaderColor);
            return kopija;
        }
    }
}
