using System.Drawing;
using System.Windows.Forms;
using BazneKlase;

namespace evveVel
{
    /// <summary>
    /// Caption that heads a group of menu items (EpH_ContextStripMenuHeaderBase), given as text or
    /// as a lexeme number; XBackColor, XForeColor and XDrawBorder colour and frame it.
    /// </summary>
    public class EpH_ContextStripMenuHeader : EpH_ContextStripMenuHeaderBase
    {
        public EpH_ContextStripMenuHeader(string text)
            : base(text)
        {
        }

        public EpH_ContextStripMenuHeader(int idLexeme)
            : base(idLexeme)
        {
        }

        private Color xBackColor = Color.Empty;
        /// <summary>
        /// Background of the caption (none when Empty).
        /// </summary>
        public Color XBackColor
        {
            get { return xBackColor; }
            set { xBackColor = value; Invalidate(); }
        }

        /// <summary>
        /// Colour of the caption text.
        /// </summary>
        public Color XForeColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        private bool xDrawBorder = false;
        /// <summary>
        /// Frames the caption in its text colour.
        /// </summary>
        public bool XDrawBorder
        {
            get { return xDrawBorder; }
            set { xDrawBorder = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = new Rectangle(Point.Empty, Size);
            if (xBackColor != Color.Empty)
            {
                using (SolidBrush b = new SolidBrush(xBackColor))
                    e.Graphics.FillRectangle(b, r);
            }
            base.OnPaint(e);
            if (xDrawBorder)
            {
                using (Pen p = new Pen(ForeColor))
                    e.Graphics.DrawRectangle(p, 0, 0, r.Width - 1, r.Height - 1);
            }
        }
    }
}
