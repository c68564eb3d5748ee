/*
 * Supplies the colours that control painting reads, as settable properties with start values.
 * EpAplUtilities keeps one shared table, so a value set there is seen by every reader.
 */
using System.Drawing;

namespace BibliotekaKlasa
{
    /// <summary>
    /// The colour styles of the program's controls.
    /// </summary>
    public static class EpColorStyleEntity
    {
        /// <summary>
        /// The colours the program's controls paint with. A new table holds the program's light gray
        /// theme.
        /// </summary>
        public class EpControlsColorTableBase
        {
            /// <summary>
            /// Starts with the same value as EpH_PanelBackColor but is a separate property, so
            /// changing one leaves the other as it was.
            /// </summary>
            public Color Background { get; set; } = Color.FromArgb(241, 242, 243);
            public Color Border { get; set; } = Color.FromArgb(171, 173, 179);
            public Color BorderInner { get; set; } = Color.FromArgb(213, 216, 221);
            public Color Text { get; set; } = Color.Black;
            public Color HeaderText { get; set; } = Color.FromArgb(64, 64, 64);
            /// <summary>
            /// The getter hands out the array itself, so changing an element changes it for every
            /// reader of the table.
            /// </summary>
            public Color[] RequiredForeColor { get; set; } = new Color[] { Color.Crimson, Color.Crimson };
            public Color ShapesFront { get; set; } = Color.FromArgb(64, 64, 64);
            public Color ComboBoxNormalForeColor { get; set; } = Color.Black;
            public Color EpH_PanelBackColor { get; set; } = Color.FromArgb(241, 242, 243);
            public Color[] TabLineColor { get; set; } = new Color[] { Color.SteelBlue, Color.FromArgb(120, 160, 200), Color.FromArgb(170, 195, 225), Color.FromArgb(215, 228, 242) };
            public Color CollapseButtonClickedColor2 { get; set; } = Color.FromArgb(190, 200, 215);
            /// <summary>
            /// The four hover shades darken step by step: red falls by 17 each step (232, 215, 198,
            /// 181). Shade 2 equals the last tab line colour.
            /// </summary>
            public Color ButtonHoveredColor1 { get; set; } = Color.FromArgb(232, 239, 247);
            public Color ButtonHoveredColor2 { get; set; } = Color.FromArgb(215, 228, 242);
            public Color ButtonHoveredColor3 { get; set; } = Color.FromArgb(198, 216, 236);
            public Color ButtonHoveredColor4 { get; set; } = Color.FromArgb(181, 205, 231);
        }
    }
}
