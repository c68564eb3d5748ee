using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace Europos.Controls
{
    /// <summary>
    /// Tab control of the EpH family: it can paint its own tab headers (XCustomPaint) in the chosen
    /// style, with a separator line of the chosen colour and height under each header, and carries
    /// the state properties every EpH control has.
    /// </summary>
    public class EpH_TabControl : TabControl
    {
        private bool xCustomPaint;
        private EpH_TabControlStyle xTabStyle = EpH_TabControlStyle.BezTimerForKolekcije;
        private Color xTabSeparatorColor = SystemColors.ControlDark;
        private int xTabSeparatorHeight;

        /// <summary>
        /// Lock tag the screens use to decide whether the control may be unlocked.
        /// </summary>
        [DefaultValue(0)]
        public int EpLockTag { get; set; }

        /// <summary>
        /// When true the control paints its tab headers itself.
        /// </summary>
        [DefaultValue(false)]
        public bool XCustomPaint
        {
            get { return xCustomPaint; }
            set
            {
                xCustomPaint = value;
                if (value)
                {
                    DrawMode = TabDrawMode.OwnerDrawFixed;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// The style of the self-painted headers.
        /// </summary>
        public EpH_TabControlStyle XTabStyle
        {
            get { return xTabStyle; }
            set { xTabStyle = value; Invalidate(); }
        }

        /// <summary>
        /// Colour of the separator line under the self-painted headers.
        /// </summary>
        public Color XTabSeparatorColor
        {
            get { return xTabSeparatorColor; }
            set { xTabSeparatorColor = value; Invalidate(); }
        }

        /// <summary>
        /// Height in pixels of the separator line under the self-painted headers; 0 draws none.
        /// </summary>
        [DefaultValue(0)]
        public int XTabSeparatorHeight
        {
            get { return xTabSeparatorHeight; }
            set { xTabSeparatorHeight = value; Invalidate(); }
        }

        /// <summary>
        /// State of the control.
        /// </summary>
        public EpH_ControlState XEpH_ControlState { get; set; }

        /// <summary>
        /// Input state of the control.
        /// </summary>
        public EpH_InputState XEpH_InputState { get; set; }

        /// <summary>
        /// Where the control's image stands relative to its text, as every EpH control has it.
        /// </summary>
        public EpH_LocationOfImage XEpH_LocationOfImage { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (!xCustomPaint || e.Index < 0 || e.Index >= TabPages.Count)
            {
                base.OnDrawItem(e);
                return;
            }

            Rectangle r = GetTabRect(e.Index);
            bool izabran = e.Index == SelectedIndex;
            using (SolidBrush pozadina = new SolidBrush(izabran ? SystemColors.Window : SystemColors.Control))
            {
                e.Graphics.FillRectangle(pozadina, r);
            }
            if (xTabStyle == EpH_TabControlStyle.BezTimerForKolekcije)
            {
                ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
            if (xTabSeparatorHeight > 0)
            {
                using (SolidBrush linija = new SolidBrush(xTabSeparatorColor))
                {
                    e.Graphics.FillRectangle(linija, r.Left, r.Bottom - xTabSeparatorHeight, r.Width, xTabSeparatorHeight);
                }
            }
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, r,
                TabPages[e.Index].Enabled ? SystemColors.ControlText : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
