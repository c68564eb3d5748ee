/*
 * Button with settable default colours. While DefColor is on, PostaviBoje copies mojDefColor and
 * mojDefForeColor into BackColor and ForeColor. It runs again whenever any of those three
 * properties changes, so the designer's order of assignment doesn't matter. pBojaOkvira reads and
 * writes FlatAppearance.BorderColor directly, pKoristimFlatStyle switches to a flat style, and
 * pKojiRpt only holds a report object for callers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Button of the older screens. With DefColor it takes its own default colours (mojDefColor,
    /// mojDefForeColor); pBojaOkvira is its frame colour and pKoristimFlatStyle makes it flat.
    /// </summary>
    public class epDugmeNew : EpH_Button
    {
        private bool defColor = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool DefColor
        {
            get { return defColor; }
            set
            {
                defColor = value;
                PostaviBoje();
            }
        }

        private Color xMojDefColor = SystemColors.Control;
        [Category("EuroPos : Control Properties")]
        public Color mojDefColor
        {
            get { return xMojDefColor; }
            set
            {
                xMojDefColor = value;
                PostaviBoje();
            }
        }

        private Color xMojDefForeColor = SystemColors.ControlText;
        [Category("EuroPos : Control Properties")]
        public Color mojDefForeColor
        {
            get { return xMojDefForeColor; }
            set
            {
                xMojDefForeColor = value;
                PostaviBoje();
            }
        }

        [Category("EuroPos : Control Properties")]
        public Color pBojaOkvira
        {
            // No copy is kept, and the frame colour is drawn only with a flat style.
            get { return FlatAppearance.BorderColor; }
            set { FlatAppearance.BorderColor = value; }
        }

        private bool xKoristimFlatStyle = false;
        [Category("EuroPos : Control Properties"), DefaultValue(false)]
        public bool pKoristimFlatStyle
        {
            get { return xKoristimFlatStyle; }
            set
            {
                xKoristimFlatStyle = value;
                // Setting false only records the flag and leaves FlatStyle as it is.
                if (value)
                    FlatStyle = FlatStyle.Flat;
            }
        }

        private object xKojiRpt = null;
        /// <summary>
        /// The report the button prints.
        /// </summary>
        [Category("EuroPos : Control Properties"), DefaultValue(null)]
        public object pKojiRpt
        {
            get { return xKojiRpt; }
            set { xKojiRpt = value; }
        }

        private void PostaviBoje()
        {
            // With DefColor off nothing is assigned, so turning it off keeps the current colours.
            if (defColor)
            {
                BackColor = xMojDefColor;
                ForeColor = xMojDefForeColor;
            }
        }
    }
}
