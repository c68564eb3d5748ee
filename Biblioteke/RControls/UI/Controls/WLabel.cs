/*
 * Paints its caption itself, vertically centred, left aligned and cut with an ellipsis when too
 * wide, optionally over a shadow offset one pixel down and right.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RControls.UI.Controls
{
    /// <summary>A caption drawn in ViewStyle.TextColor, with a shadow in ViewStyle.TextShadowColor when it has one.</summary>
    public class WLabel : WControlBase
    {
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get => base.Text;
            // Repaints at once, since the text appears only through OnPaint.
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var f = TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis;
            // The shadow is drawn first so the text covers it; an empty shadow colour skips it.
            if (!ViewStyle.TextShadowColor.IsEmpty)
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(1, 1, Width, Height), ViewStyle.TextShadowColor, f);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ViewStyle.TextColor, f);
        }
    }
}
