using System.Windows.Forms;

namespace Europos.Controls
{
    /// <summary>
    /// The tab control of the report and analysis screens (a report tab beside a grid tab).
    /// </summary>
    public class EpTabControl : TabControl
    {
    }
}
