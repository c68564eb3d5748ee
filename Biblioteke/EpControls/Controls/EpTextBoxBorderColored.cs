/*
 * Draws a one-pixel rectangle in the current ForeColor over the outer edge after the text box
 * paints itself, so the border takes the text colour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EpControls.Controls
{
    /// <summary>
    /// A text box whose border is drawn in its text colour.
    /// </summary>
    public class EpTextBoxBorderColored : TextBox
    {
        private const int WM_PAINT = 0x000F;

        public EpTextBoxBorderColored()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // The rectangle is drawn after base.WndProc, so the default painting can't cover it.
            if (m.Msg == WM_PAINT)
            {
                using (Graphics g = CreateGraphics())
                using (Pen olovka = new Pen(ForeColor))
                    g.DrawRectangle(olovka, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
