using System;
using System.Drawing;
using System.Windows.Forms;

namespace Robno
{
    /// <summary>
    /// A radio button that stands out while it is checked: bold and dark, and in the given font
    /// and grey when it is not.
    /// </summary>
    public class RadioButtonHighLight : RadioButton
    {
        private Font fontObican = null;
        private Font fontIstaknut = null;

        /// <summary>
        /// Sets the font of the button and starts the highlighting.
        /// </summary>
        public void InitHighLight(Font font)
        {
            fontObican = font;
            fontIstaknut = new Font(font, FontStyle.Bold);
            CheckedChanged -= RadioButtonHighLight_CheckedChanged;
            CheckedChanged += RadioButtonHighLight_CheckedChanged;
            Istakni();
        }

        private void RadioButtonHighLight_CheckedChanged(object sender, EventArgs e)
        {
            Istakni();
        }

        private void Istakni()
        {
            Font = Checked ? fontIstaknut : fontObican;
            ForeColor = Checked ? Color.FromArgb(65, 65, 65) : Color.Gray;
        }
    }
}
