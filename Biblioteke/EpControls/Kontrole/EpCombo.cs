using System.ComponentModel;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace EpControls.Kontrole
{
    /// <summary>
    /// The program's combo box, with the state flags the library's controls share.
    /// </summary>
    public class EpCombo : ComboBox
    {
        private int imageIndex = -1;
        private EpH_ControlState xControlState;
        private EpH_InputState xInputState;
        private EpH_LocationOfImage xLocationOfImage;

        /// <summary>
        /// Index of the combo's picture in the library's set.
        /// </summary>
        [DefaultValue(-1)]
        public int pImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }

        public EpH_ControlState XEpH_ControlState
        {
            get { return xControlState; }
            set { xControlState = value; }
        }

        public EpH_InputState XEpH_InputState
        {
            get { return xInputState; }
            set { xInputState = value; }
        }

        public EpH_LocationOfImage XEpH_LocationOfImage
        {
            get { return xLocationOfImage; }
            set { xLocationOfImage = value; }
        }
    }
}
