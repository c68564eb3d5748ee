using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Status strip at the foot of an EpH_ screen, holding EpH_TextPanel items.
    /// </summary>
    public class EpH_ToolStripUserDetails : ToolStrip
    {
        public EpH_ToolStripUserDetails()
        {
            RenderMode = ToolStripRenderMode.System;
        }
    }
}
