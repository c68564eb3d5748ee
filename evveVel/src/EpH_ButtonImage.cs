using System.ComponentModel;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Image button (close, maximize and the like): an EpH_Button whose frame is drawn only with
    /// XDrawBorder.
    /// </summary>
    public class EpH_ButtonImage : EpH_Button
    {
        private bool xDrawBorder = true;
        [Category("EuroPos : Control Properties"), DefaultValue(true)]
        public bool XDrawBorder
        {
            get { return xDrawBorder; }
            set
            {
                xDrawBorder = value;
                FlatAppearance.BorderSize = value ? 1 : 0;
                Invalidate();
            }
        }

        protected override bool CrtajOkvir
        {
            get { return xDrawBorder && base.CrtajOkvir; }
        }
    }
}
