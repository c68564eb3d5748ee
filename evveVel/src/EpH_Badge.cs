using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Small label that marks something on a screen (for example that attachments exist).
    /// </summary>
    public class EpH_Badge : Label
    {
    }
}
