/*
 * Paints a panel with a header band across its top, a shade darker than the back colour, holding
 * the panel's Text left-aligned, vertically centred and cut with an ellipsis when too long.
 * Setting EpHeaderHeight repaints it, and zero leaves the panel plain.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Backing panel with a header band EpHeaderHeight high showing the panel text.
    /// </summary>
    public class EpPanelPodlogaLite : Panel
    {
        public EpPanelPodlogaLite()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        private int epHeaderHeight = 24;
        [Category("EuroPos : Control Properties"), DefaultValue(24)]
        public int EpHeaderHeight
        {
            get { return epHeaderHeight; }
            // Negative heights become 0, which OnPaint treats as having no band.
            set { epHeaderHeight = value < 0 ? 0 : value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (epHeaderHeight > 0)
            {
                Rectangle r = new Rectangle(0, 0, ClientSize.Width, epHeaderHeight);
                using (SolidBrush b = new SolidBrush(ControlPaint.Dark(BackColor, 0.05F)))
                {
                    e.Graphics.FillRectangle(b, r);
                }
                // Insets the text 4 pixels on each side: a 200-wide band leaves text 192 wide,
                // starting at x 4.
                r.Inflate(-4, 0);
                TextRenderer.DrawText(e.Graphics, Text, Font, r, ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
