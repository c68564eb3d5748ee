/*
 * Splitter container whose only drawing change is at the splitter bar: after the base paint, and
 * only while XCustomPaint is set, the bar's area is filled with ControlPaint.Dark of BackColor,
 * and setting XCustomPaint repaints at once. EpH_BlockInput, EpH_IsValueRequired and EpH_Value are
 * stored and read back as set; nothing in this class acts on them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// SplitContainer of the EpH_ controls. With XCustomPaint the splitter bar is painted in a
    /// darker shade of the background.
    /// </summary>
    public class EpH_SplitContainer : SplitContainer
    {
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

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (xCustomPaint)
            {
                using (SolidBrush b = new SolidBrush(ControlPaint.Dark(BackColor)))
                {
                    // SplitterRectangle is read at each paint, so the fill follows the bar when
                    // the splitter is moved.
                    e.Graphics.FillRectangle(b, SplitterRectangle);
                }
            }
        }
    }
}
