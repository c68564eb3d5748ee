using System.Windows.Forms;

namespace Robno
{
    /// <summary>
    /// A button that draws no focus rectangle, so a flat coloured button looks the same whether it
    /// has the focus or not.
    /// </summary>
    public class ButtonFocus : Button
    {
        protected override bool ShowFocusCues
        {
            get { return false; }
        }
    }
}
