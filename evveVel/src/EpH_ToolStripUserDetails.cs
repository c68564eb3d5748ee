using System.ComponentModel;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Status strip at the foot of an EpH_ screen, holding EpH_TextPanel items.
    /// </summary>
    public class EpH_ToolStripUserDetails : ToolStrip, ISupportInitialize
    {
        public EpH_ToolStripUserDetails()
        {
            RenderMode = ToolStripRenderMode.System;
        }

        #region ISupportInitialize

        /// <summary>
        /// The designer's initialisation: layout waits until EndInit.
        /// </summary>
        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout(false);
        }

        #endregion
    }
}
