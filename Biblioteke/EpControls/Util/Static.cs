using System.Windows.Forms;

namespace EpControls.Util
{
    /// <summary>
    /// Values the controls share while the program runs.
    /// </summary>
    public static class Static
    {
        /// <summary>
        /// The last dialog key an entry control received (Keys.None while a new one is processed).
        /// </summary>
        public static Keys LastKey = Keys.None;
    }
}
