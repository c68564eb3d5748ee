using System.Drawing;

namespace Robno.Properties
{
    /// <summary>
    /// Images of the Robno module that its screens name. The original pictures are not in the
    /// tree: each property gives a blank 16x16 placeholder, a new one on every read, as a
    /// generated resource class hands out a new Bitmap each time.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// A blank (fully transparent) 16x16 image standing in for a missing picture.
        /// </summary>
        private static Bitmap PraznaSlika()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap _112_RefreshArrow_Blue_16x16_72 { get { return PraznaSlika(); } }
        internal static Bitmap AspDownRed { get { return PraznaSlika(); } }
        internal static Bitmap AspFunkcije { get { return PraznaSlika(); } }
        internal static Bitmap AspImportRed { get { return PraznaSlika(); } }
        internal static Bitmap AspMinusRed { get { return PraznaSlika(); } }
        internal static Bitmap AspOkGreen { get { return PraznaSlika(); } }
        internal static Bitmap AspOkRed { get { return PraznaSlika(); } }
        internal static Bitmap AspPlusRed { get { return PraznaSlika(); } }
        internal static Bitmap AspPreviewRed { get { return PraznaSlika(); } }
        internal static Bitmap AspUpLock { get { return PraznaSlika(); } }
        internal static Bitmap AspUpRed { get { return PraznaSlika(); } }
        internal static Bitmap Find_VS { get { return PraznaSlika(); } }
    }
}
