// Stand-in for ComponentOne's label (C1.Win.C1Input.C1Label), on a Windows Forms label.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public class C1Label : Label, ISupportInitialize
    {
        /// <summary>The colour of the border drawn when BorderStyle is FixedSingle.</summary>
        public Color BorderColor { get; set; } = Color.Black;

        /// <summary>Whether the text is the label's own rather than taken from a bound value.</summary>
        public bool TextDetached { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderStyle == BorderStyle.FixedSingle)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BorderColor, ButtonBorderStyle.Solid);
        }
    }
}
