using System.Globalization;
using System.Threading;

namespace EpControls.Util
{
    /// <summary>
    /// The culture of the program's thread.
    /// </summary>
    public static class Globalizacija
    {
        /// <summary>
        /// Switches the current thread to the culture with the given LCID (for example "1033").
        /// </summary>
        public static void mePromeniKulturu(string lcId)
        {
            CultureInfo kultura = new CultureInfo(int.Parse(lcId));
            Thread.CurrentThread.CurrentCulture = kultura;
            Thread.CurrentThread.CurrentUICulture = kultura;
        }
    }
}
