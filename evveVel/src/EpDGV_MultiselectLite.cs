using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Light multi-select list of grid rows.
    /// </summary>
    public class EpDGV_MultiselectLite : UserControl
    {
    }
}
