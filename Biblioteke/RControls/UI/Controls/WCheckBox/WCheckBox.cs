using System.Windows.Forms;

namespace RControls.UI.Controls.WCheckBox
{
    /// <summary>The check box of the library's controls (in a <see cref="WConsult.WConsult"/> it stands for "all").</summary>
    public class WCheckBox : CheckBox
    {
    }
}
