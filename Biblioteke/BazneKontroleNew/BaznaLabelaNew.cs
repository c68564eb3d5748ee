using System.Windows.Forms;

namespace BazneKontroleNew
{
    /// <summary>
    /// The plain label of the screens.
    /// </summary>
    public class BaznaLabelaNew : Label
    {
    }
}
