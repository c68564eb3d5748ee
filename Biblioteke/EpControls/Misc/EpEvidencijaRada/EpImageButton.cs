using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EpControls.Misc.EpEvidencijaRada
{
    /// <summary>
    /// A small button drawn as a picture (clear a list, close...): pImageIndex picks its picture
    /// from the library's set and the cursor turns to a hand over it.
    /// </summary>
    public class EpImageButton : PictureBox
    {
        private int imageIndex = -1;

        public EpImageButton()
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Index of the picture in the library's set. The set's pictures are not in this source,
        /// so each index gives a blank picture.
        /// </summary>
        [DefaultValue(-1)]
        public int pImageIndex
        {
            get { return imageIndex; }
            set
            {
                imageIndex = value;
                BackgroundImage = value >= 0 ? new Bitmap(16, 16) : null;
            }
        }
    }
}
