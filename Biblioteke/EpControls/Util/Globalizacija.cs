using System.Globalization;
using System.Text.RegularExpressions;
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
        /// times are written with ':' (Mono's data for some cultures, as 9242, has '.'), and its
        /// short dates with two-digit day and month and no closing separator (9242's d.M.yyyy.
        /// becomes dd.MM.yyyy), the 10 characters the date fields type into.
        /// </summary>
        public static void mePromeniKulturu(string lcId)
        {
            CultureInfo kultura = new CultureInfo(int.Parse(lcId));
            kultura.DateTimeFormat.TimeSeparator = ":";
            kultura.DateTimeFormat.LongTimePattern = kultura.DateTimeFormat.LongTimePattern.Replace('.', ':');
            kultura.DateTimeFormat.ShortTimePattern = kultura.DateTimeFormat.ShortTimePattern.Replace('.', ':');
            kultura.DateTimeFormat.ShortDatePattern = Regex.Replace(kultura.DateTimeFormat.ShortDatePattern, "(?<![dM])([dM])(?![dM])", "$1$1").TrimEnd(kultura.DateTimeFormat.DateSeparator.ToCharArray());
            Thread.CurrentThread.CurrentCulture = kultura;
            Thread.CurrentThread.CurrentUICulture = kultura;
        }
    }
}
