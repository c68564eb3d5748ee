using System.Drawing;

namespace Robno
{
    /// <summary>
    /// Data for measuring one column (sub item) of a MultiColumnListBox row. A handler sets
    /// ItemWidth and ItemHeight; the row is as high as its highest column.
    /// </summary>
    public class MeasureSubItemEventArgs
    {
        private Graphics graphics;
        private int index;
        private int subIndex;

        public Graphics Graphics
        {
            get { return graphics; }
        }
        public int Index
        {
            get { return index; }
        }
        public int SubIndex
        {
            get { return subIndex; }
        }
        public int ItemWidth { get; set; }
        public int ItemHeight { get; set; }

        public MeasureSubItemEventArgs(Graphics graphics, int index, int subIndex, int itemWidth, int itemHeight)
        {
            this.graphics = graphics;
            this.index = index;
            this.subIndex = subIndex;
            ItemWidth = itemWidth;
            ItemHeight = itemHeight;
        }
    }
}
