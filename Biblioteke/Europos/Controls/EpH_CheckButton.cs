using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;
using Europos.Windows.Controls.HubieDialogs;

namespace Europos.Controls
{
    /// <summary>
    /// A button of the EpH family that stays pressed or released: each click turns XChecked over,
    /// and the button shows the image and colour of its state. While its input is blocked a click
    /// only shows the message XIdPorukeOnBlockInput and the locked image.
    /// </summary>
    public class EpH_CheckButton : Button
    {
        private bool xChecked;
        private bool blockInput;
        private Color xButtonColorNormal = SystemColors.Control;
        private Color xButtonColorChecked = SystemColors.ControlDark;
        private Image xButtonImageNormal;
        private Image xButtonImageChecked;
        private Image xButtonLockedImageNormal;
        private Image xButtonLockedImageChecked;
        private Image xLockedImage;

        /// <summary>
        /// Pressed (true) or released.
        /// </summary>
        [DefaultValue(false)]
        public bool XChecked
        {
            get { return xChecked; }
            set { xChecked = value; PrikaziStanje(); }
        }

        /// <summary>
        /// When true a click does nothing but show the message XIdPorukeOnBlockInput.
        /// </summary>
        [DefaultValue(false)]
        public bool EpH_BlockInput
        {
            get { return blockInput; }
            set { blockInput = value; PrikaziStanje(); }
        }

        /// <summary>
        /// Number of the message shown when the button is clicked while its input is blocked.
        /// </summary>
        [DefaultValue(0)]
        public int XIdPorukeOnBlockInput { get; set; }

        /// <summary>
        /// Number of the lexeme that gives the button's caption in the active language; 0 keeps Text.
        /// </summary>
        [DefaultValue(0)]
        public int pIdLexeme { get; set; }

        /// <summary>
        /// Caption used when the lexeme gives no text.
        /// </summary>
        [DefaultValue("")]
        public string TextAlternative { get; set; } = string.Empty;

        /// <summary>
        /// Back colour of the released button.
        /// </summary>
        public Color XButtonColorNormal
        {
            get { return xButtonColorNormal; }
            set { xButtonColorNormal = value; PrikaziStanje(); }
        }

        /// <summary>
        /// Back colour of the pressed button.
        /// </summary>
        public Color XButtonColorChecked
        {
            get { return xButtonColorChecked; }
            set { xButtonColorChecked = value; PrikaziStanje(); }
        }

        /// <summary>
        /// The image the button shows now.
        /// </summary>
        public Image XButtonImage
        {
            get { return Image; }
            set { Image = value; }
        }

        /// <summary>
        /// Image of the released button.
        /// </summary>
        public Image XButtonImageNormal
        {
            get { return xButtonImageNormal; }
            set { xButtonImageNormal = value; PrikaziStanje(); }
        }

        /// <summary>
        /// Image of the pressed button.
        /// </summary>
        public Image XButtonImageChecked
        {
            get { return xButtonImageChecked; }
            set { xButtonImageChecked = value; PrikaziStanje(); }
        }

        /// <summary>
        /// Image of the released button while its input is blocked.
        /// </summary>
        public Image XButtonLockedImageNormal
        {
            get { return xButtonLockedImageNormal; }
            set { xButtonLockedImageNormal = value; PrikaziStanje(); }
        }

        /// <summary>
        /// Image of the pressed button while its input is blocked.
        /// </summary>
        public Image XButtonLockedImageChecked
        {
            get { return xButtonLockedImageChecked; }
            set { xButtonLockedImageChecked = value; PrikaziStanje(); }
        }

        /// <summary>
        /// Image of the blocked button when no locked image of its state is given.
        /// </summary>
        public Image XLockedImage
        {
            get { return xLockedImage; }
            set { xLockedImage = value; PrikaziStanje(); }
        }

        /// <summary>
        /// State of the control.
        /// </summary>
        public EpH_ControlState XEpH_ControlState { get; set; }

        /// <summary>
        /// Input state of the control.
        /// </summary>
        public EpH_InputState XEpH_InputState { get; set; }

        /// <summary>
        /// Where the button's image stands relative to its text.
        /// </summary>
        public EpH_LocationOfImage XEpH_LocationOfImage { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode && pIdLexeme > 0)
            {
                string tekst = Class1.EpH_GetTekstLekseme(pIdLexeme);
                Text = string.IsNullOrEmpty(tekst) ? TextAlternative : tekst;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (blockInput)
            {
                PorukaDlg.PrikaziInfoPoruku(Class1.EpH_GetTekstPoruke(XIdPorukeOnBlockInput));
                return;
            }
            XChecked = !XChecked;
            base.OnClick(e);
        }

        /// <summary>
        /// Shows the image and back colour of the present state.
        /// </summary>
        private void PrikaziStanje()
        {
            Image slika = xChecked ? xButtonImageChecked : xButtonImageNormal;
            if (blockInput)
            {
                slika = (xChecked ? xButtonLockedImageChecked : xButtonLockedImageNormal) ?? xLockedImage ?? slika;
            }
            if (slika != null)
            {
                Image = slika;
            }
            BackColor = xChecked ? xButtonColorChecked : xButtonColorNormal;
        }
    }
}
