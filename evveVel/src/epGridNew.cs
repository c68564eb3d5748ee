using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Grid of the older screens.
    /// </summary>
    public class epGridNew : DataGridView
    {
    }
}
