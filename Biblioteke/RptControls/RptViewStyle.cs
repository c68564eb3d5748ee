using System.ComponentModel;
using System.Drawing;

namespace RptControls
{
    /// <summary>
    /// The look of a report entry control: the back colour it takes while it has the focus.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class RptViewStyle
    {
        public Color EditFocusedColor { get; set; } = SystemColors.Window;
    }
}
