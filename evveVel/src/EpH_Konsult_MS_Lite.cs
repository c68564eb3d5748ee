using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Multi-select look-up field of the older screens.
    /// </summary>
    public class EpH_Konsult_MS_Lite : UserControl
    {
    }
}
