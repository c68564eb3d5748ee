using System;
using System.Windows.Forms;

namespace ProdajaC1
{
    /// <summary>
    /// A radio button that Tab never stops on, even when it is the checked one of its group (a
    /// plain RadioButton turns TabStop on when it gets checked); it is chosen by mouse or by the
    /// arrow keys only.
    /// </summary>
    public class NonTabStopRadioButton : RadioButton
    {
        public NonTabStopRadioButton()
        {
            TabStop = false;
        }

        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);
            if (TabStop) TabStop = false;
        }
    }
}
