using System.Drawing;
using System.Windows.Forms;

namespace Robno
{
    /// <summary>
    /// Data for drawing one column (sub item) of a MultiColumnListBox row: the item's drawing data
    /// with Bounds narrowed to that column, and the column's index in SubIndex.
    /// </summary>
    public class DrawSubItemEventArgs : DrawItemEventArgs
    {
        private int subIndex;

        public int SubIndex
        {
            get { return subIndex; }
        }

        public DrawSubItemEventArgs(Graphics graphics, Font font, Rectangle rect, int index, int subIndex, DrawItemState state, Color foreColor, Color backColor)
            : base(graphics, font, rect, index, state, foreColor, backColor)
        {
            this.subIndex = subIndex;
        }
    }
}
