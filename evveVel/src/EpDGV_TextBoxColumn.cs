using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Text column of the EpH_ grids, built in one call from its header, width, read-only flag and
    /// data property. It can carry a group header drawn over a span of columns
    /// (EpDGV_TextBoxColumnHeader, read by the multi-row header painting and the exports through
    /// IEpDGV_TextBoxColumnHeader) and a comment shown as its tooltip.
    /// </summary>
    public class EpDGV_TextBoxColumn : DataGridViewTextBoxColumn, IEpDGV_TextBoxColumnHeader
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

        /// <summary>
        /// True when the header shows the box that collapses the other columns of the group.
        /// </summary>
        public bool CollapseExpandBox { get; private set; }

        /// <summary>
        /// First and last index of the columns the group header spans.
        /// </summary>
        public int XPrvaKolona { get; private set; }

        public int XPoslednjaKolona { get; private set; }

        public Color XHeaderColor { get; private set; }

        /// <summary>
        /// True while the other columns of the group are hidden by the collapse box.
        /// </summary>
        public bool XCollapsed { get; set; }

        /// <summary>
        /// Sets a group header over the columns fromIndex..toIndex, with the texts of its rows.
        /// </summary>
        public void EpDGV_TextBoxColumnHeader(int index, string[] headerTexts, bool collapseExpandBox, int fromIndex, int toIndex, Color color)
        {
            XHeaderIndex = index;
            XHeaderTexts = headerTexts;
            CollapseExpandBox = collapseExpandBox;
            XPrvaKolona = fromIndex;
            XPoslednjaKolona = toIndex;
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
            kopija.EpDGV_TextBoxColumnHeader(XHeaderIndex, XHeaderTexts, CollapseExpandBox, XPrvaKolona, XPoslednjaKolona, XHeaderColor);
            return kopija;
        }
    }
}
