using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Helpers for table layout panels.
    /// </summary>
    public static class EpH_TableLayoutHelper
    {
        /// <summary>
        /// Keeps each row of the panel as high as its control shows: visinaReda while the control
        /// is visible, none while it is hidden, so hidden buttons leave no gap.
        /// </summary>
        public static void EpH_AttachVisibilityWatcher(TableLayoutPanel panel, int visinaReda)
        {
            foreach (Control kontrola in panel.Controls)
            {
                kontrola.VisibleChanged += (s, e) =>
                {
                    int red = panel.GetRow(kontrola);
                    if (red >= 0 && red < panel.RowStyles.Count)
                    {
                        panel.RowStyles[red] = new RowStyle(SizeType.Absolute, kontrola.Visible ? visinaReda : 0);
                    }
                };
            }
        }
    }
}
