using System.Drawing;
using System.Windows.Forms;

namespace EpMeni.Kontrole
{
    /// <summary>
    /// The outlook-style side menu of a screen: a header per bar, the items of the open bar under
    /// its header. Clicking a header opens its bar; clicking an item raises ItemClicked.
    /// </summary>
    public class EpOutlookBar : Control
    {
        private const int VisinaZaglavlja = 24;
        private const int VisinaStavke = 22;

        private readonly BarCollection bars;
        private int otvoreniBar = 0;

        public event ItemClicked_EventHandler ItemClicked;

        public EpOutlookBar()
        {
            bars = new BarCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
        }

        public BarCollection Bars
        {
            get { return bars; }
        }

        /// <summary>
        /// Header rectangle of the bar with the given index: the headers up to the open bar stand
        /// at the top, the rest at the bottom.
        /// </summary>
        private Rectangle Zaglavlje(int index)
        {
            if (index <= otvoreniBar)
                return new Rectangle(0, index * VisinaZaglavlja, Width, VisinaZaglavlja);
            int odDna = bars.Count - index;
            return new Rectangle(0, Height - odDna * VisinaZaglavlja, Width, VisinaZaglavlja);
        }

        private Rectangle Stavka(int index)
        {
            return new Rectangle(0, (otvoreniBar + 1) * VisinaZaglavlja + index * VisinaStavke, Width, VisinaStavke);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            for (int i = 0; i < bars.Count; i++)
            {
                Rectangle zaglavlje = Zaglavlje(i);
                ControlPaint.DrawButton(e.Graphics, zaglavlje, ButtonState.Normal);
                TextRenderer.DrawText(e.Graphics, bars[i].Caption, Font, zaglavlje, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            if (otvoreniBar < bars.Count)
            {
                Bar bar = bars[otvoreniBar];
                for (int i = 0; i < bar.Items.Count; i++)
                {
                    Rectangle stavka = Stavka(i);
                    string tekst = bar.ItemsStyle == ItemsStyle.SmallIconText ? bar.Items[i].Caption : string.Empty;
                    // The icons of the items are not in this source: each shows as a blank frame.
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, 2, stavka.Y + 3, 16, 16);
                    stavka.X += 20;
                    TextRenderer.DrawText(e.Graphics, tekst, Font, stavka, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                }
            }
            base.OnPaint(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            for (int i = 0; i < bars.Count; i++)
            {
                if (Zaglavlje(i).Contains(e.Location))
                {
                    otvoreniBar = i;
                    Invalidate();
                    return;
                }
            }
            if (otvoreniBar < bars.Count)
            {
                Bar bar = bars[otvoreniBar];
                for (int i = 0; i < bar.Items.Count; i++)
                {
                    if (Stavka(i).Contains(e.Location) && ItemClicked != null)
                    {
                        ItemClicked(this, new ItemClicked_EventArgs(bar.Items[i]));
                        return;
                    }
                }
            }
            base.OnMouseClick(e);
        }
    }
}
