/*
 * A combo box that draws its own fixed-height items: each WComboImageItem is drawn as its image
 * from ImageList, followed by its text.
 */
using System.Windows.Forms;

namespace RControls.UI.Controls
{
    /// <summary>A combo box whose items (<see cref="WComboImageItem"/>) are drawn with their image from <see cref="ImageList"/>.</summary>
    public class WComboImage : ComboBox
    {
        public WComboImage()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public ImageList ImageList { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to draw; other item types get only background and
            // focus rectangle.
            if (e.Index >= 0 && Items[e.Index] is WComboImageItem item)
            {
                int x = e.Bounds.Left;
                // With no ImageList or an index outside it, only the text is drawn, starting at
                // the left edge.
                if (ImageList != null && item.ImageIndex >= 0 && item.ImageIndex < ImageList.Images.Count)
                {
                    ImageList.Draw(e.Graphics, x, e.Bounds.Top, item.ImageIndex);
                    x += ImageList.ImageSize.Width;
                }
                TextRenderer.DrawText(e.Graphics, item.Text, e.Font, new System.Drawing.Point(x, e.Bounds.Top), e.ForeColor);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
