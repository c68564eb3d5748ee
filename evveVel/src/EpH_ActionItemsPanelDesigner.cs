using System.Windows.Forms.Design;

namespace evveVel
{
    /// <summary>
    /// Designer of EpH_ActionItemsPanelLite: a container designer, so buttons can be dropped on
    /// the panel.
    /// </summary>
    public class EpH_ActionItemsPanelDesigner : ParentControlDesigner
    {
    }
}
