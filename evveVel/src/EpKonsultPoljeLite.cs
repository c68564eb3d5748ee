using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Look-up (consult) field of the older screens.
    /// </summary>
    public class EpKonsultPoljeLite : UserControl
    {
    }
}
