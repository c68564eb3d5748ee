using System.Drawing;

namespace evveVel.Properties
{
    /// <summary>
    /// Images of the evveVel controls and forms that the code names. The original pictures are
    /// not in the tree: each property gives a blank 16x16 placeholder, a new one on every read,
    /// as a generated resource class hands out a new Bitmap each time.
    /// </summary>
    public class Resources
    {
        /// <summary>
        /// A blank (fully transparent) 16x16 image standing in for a missing picture.
        /// </summary>
        private static Bitmap PraznaSlika()
        {
            return new Bitmap(16, 16);
        }

        public static Bitmap AspCloseWhite { get { return PraznaSlika(); } }
        public static Bitmap AspDeleteLock { get { return PraznaSlika(); } }
        public static Bitmap AspDeleteRed { get { return PraznaSlika(); } }
        public static Bitmap AspDown { get { return PraznaSlika(); } }
        public static Bitmap AspDownLock { get { return PraznaSlika(); } }
        public static Bitmap AspDownRed { get { return PraznaSlika(); } }
        public static Bitmap AspEditRed { get { return PraznaSlika(); } }
        public static Bitmap AspFunkcije { get { return PraznaSlika(); } }
        public static Bitmap AspInfoWhite { get { return PraznaSlika(); } }
        public static Bitmap AspMaximizeWhite { get { return PraznaSlika(); } }
        public static Bitmap AspMinimizeWhite { get { return PraznaSlika(); } }
        public static Bitmap AspMinusRed { get { return PraznaSlika(); } }
        public static Bitmap AspOkRed { get { return PraznaSlika(); } }
        public static Bitmap AspPlusRed { get { return PraznaSlika(); } }
        public static Bitmap AspSaveRed { get { return PraznaSlika(); } }
        public static Bitmap AspUpRed { get { return PraznaSlika(); } }
    }
}
