/*
 * Splits the button into a main area and a 16-pixel strip on its right edge. A left mouse press in
 * the strip opens the ContextMenuStrip and skips the button's base handling. The Click that
 * follows is dropped when the cursor is still over the strip. The strip is marked by a separator
 * line and a down arrow, both painted in ForeColor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EpControls.Kontrole
{
    /// <summary>
    /// A button with a drop-down part on its right: a click there opens the button's
    /// ContextMenuStrip under it, a click elsewhere is an ordinary click.
    /// </summary>
    public class EpSplitButton : Button
    {
        private const int SirinaStrelice = 16;

        private bool NaStrelici(Point tacka)
        {
            // The strip starts SirinaStrelice pixels from the right edge; on a 100-pixel-wide
            // button, X from 84 to 99 counts.
            return tacka.X >= Width - SirinaStrelice;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && ContextMenuStrip != null && NaStrelici(e.Location))
            {
                // The menu's top-left corner is placed at the button's bottom-left corner.
                ContextMenuStrip.Show(this, new Point(0, Height));
                return;
            }
            base.OnMouseDown(e);
        }

        protected override void OnClick(System.EventArgs e)
        {
            // OnClick carries no coordinates, so the cursor's screen position is converted to
            // client coordinates to tell a strip click apart.
            if (ContextMenuStrip != null && NaStrelici(PointToClient(Cursor.Position)))
                return;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - SirinaStrelice;
            int y = Height / 2;
            using (Pen olovka = new Pen(ForeColor))
                e.Graphics.DrawLine(olovka, x, 4, x, Height - 4);
            // A downward triangle 8 pixels wide and 4 tall, centred 8 pixels into the strip and on
            // the button's vertical middle.
            Point[] strelica = { new Point(x + 4, y - 2), new Point(x + 12, y - 2), new Point(x + 8, y + 2) };
            using (SolidBrush cetka = new SolidBrush(ForeColor))
                e.Graphics.FillPolygon(cetka, strelica);
        }
    }
}
