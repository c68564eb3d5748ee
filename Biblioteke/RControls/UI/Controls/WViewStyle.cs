using System.ComponentModel;
using System.Drawing;

namespace RControls.UI.Controls
{
    /// <summary>
    /// Colours of a control of this library: its border, its button bar, its edit field in each
    /// state, and its text with the text's shadow.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class WViewStyle
    {
        public Color BorderColor { get; set; } = Color.Gray;
        public Color BarColor { get; set; } = SystemColors.Control;
        public Color BarBorderColor { get; set; } = Color.Gray;
        public Color EditFocusedColor { get; set; } = Color.White;
        public Color EditDisabledColor { get; set; } = SystemColors.Control;
        public Color EditReadOnlyColor { get; set; } = SystemColors.Control;
        public Color TextColor { get; set; } = Color.Black;
        public Color TextShadowColor { get; set; } = Color.Empty;
    }
}
