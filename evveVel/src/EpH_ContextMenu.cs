using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Classic context menu a split button shows when its drop-down style is not a tool-strip
    /// menu. The handler of EpSplitButtonContextMenuItemsAdd fills it.
    /// </summary>
    public class EpH_ContextMenu : ContextMenu
    {
    }
}
