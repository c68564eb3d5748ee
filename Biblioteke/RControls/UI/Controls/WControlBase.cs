using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RControls.UI.Controls
{
    /// <summary>
    /// The base of the library's controls: a user control with its colours in
    /// <see cref="ViewStyle"/> and a one-pixel border in <see cref="WViewStyle.BorderColor"/>.
    /// </summary>
    public class WControlBase : UserControl, ISupportInitialize
    {
        public WControlBase()
        {
            Padding = new Padding(1);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WViewStyle ViewStyle { get; } = new WViewStyle();

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, ViewStyle.BorderColor, ButtonBorderStyle.Solid);
        }
    }
}
