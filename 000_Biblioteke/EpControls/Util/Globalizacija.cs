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
        /// Switches the current thread to the culture with the given LCID (for example "1033"); its
        /// times are written with ':' (Mono's data for some cultures, as 9242, has '.').
        /// </summary>
        public static void mePromeniKulturu(string lcId)
        {
            CultureInfo kultura = new CultureInfo(int.Parse(lcId));
            kultura.DateTimeFormat.TimeSeparator = ":";
            kultura.DateTimeFormat.LongTimePattern = kultura.DateTimeFormat.LongTimePattern.Replace('.', ':');
            kultura.DateTimeFormat.ShortTimePattern = kultura.DateTimeFormat.ShortTimePattern.Replace('.', ':');
            Thread.CurrentThread.CurrentCulture = kultura;
            Thread.CurrentThread.CurrentUICulture = kultura;
        }
    }
}
