/*
 * Double-buffered panel that also stores three designer-set values (block-input, value-required
 * and a value) without acting on them itself.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Panel of the EpH_ controls: a plain double-buffered Panel carrying the common EpH_
    /// properties the designer sets.
    /// </summary>
    public class EpH_Panel : Panel
    {
        public EpH_Panel()
        {
            // Buffers drawing off-screen and repaints the whole panel on every resize, so there is
            // no flicker and no stale edges.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Like the two below, a plain stored value that nothing in this class reads.
        /// </summary>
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
    }
}
