using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Text box of the older screens.
    /// </summary>
    public class EpTextBoxGlobal : TextBox
    {
    }
}
