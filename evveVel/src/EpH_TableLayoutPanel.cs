/*
 * Table layout panel that can draw a one-pixel frame, in ControlPaint.Dark of its BackColor,
 * around its client area after the base paint. The frame appears only while XCustomPaint is on and
 * EpH_CustomPaintLight is off, and both setters repaint at once. EpH_BlockInput,
 * EpH_IsValueRequired and EpH_Value are stored and returned as set, with no effect on the panel
 * itself.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// TableLayoutPanel of the EpH_ controls. With XCustomPaint (and not the light variant) it
    /// frames itself in a darker shade of its background.
    /// </summary>
    public class EpH_TableLayoutPanel : TableLayoutPanel
    {
        public EpH_TableLayoutPanel()
        {
            // OptimizedDoubleBuffer paints the panel off screen first. ResizeRedraw repaints all
            // of the panel on every resize, so the frame moves to the new edges instead of only
            // the newly exposed strip being painted.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        private bool xCustomPaint = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool XCustomPaint
        {
            get { return xCustomPaint; }
            set { xCustomPaint = value; Invalidate(); }
        }

        private bool epH_BlockInput = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_BlockInput
        {
            get { return epH_BlockInput; }
            set { epH_BlockInput = value; }
        }

        private bool epH_IsValueRequired = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_IsValueRequired
        {
            get { return epH_IsValueRequired; }
            set { epH_IsValueRequired = value; }
        }

        private object epH_Value = null;
        [Category("EuroPos : Control Properties"), DefaultValue(null)]
        public object EpH_Value
        {
            get { return epH_Value; }
            set { epH_Value = value; }
        }

        private bool epH_CustomPaintLight = false;
        /// <summary>
        /// Light variant of the custom paint: no frame.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool EpH_CustomPaintLight
        {
            get { return epH_CustomPaintLight; }
            set { epH_CustomPaintLight = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Both flags are read at each paint, so turning on EpH_CustomPaintLight removes the
            // frame even while XCustomPaint stays set.
            if (xCustomPaint && !epH_CustomPaintLight)
            {
                // ClientRectangle excludes any border drawn by BorderStyle, so the frame sits just
                // inside it.
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, ControlPaint.Dark(BackColor), ButtonBorderStyle.Solid);
            }
        }
    }
}
