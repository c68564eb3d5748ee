/*
 * Turns a month/year expiry string into that month's last day in the caller's format; empty input
 * yields the default, malformed input null.
 */
using System;

namespace Robno
{
    public static class Extensions2
    {
        public static string PretvoriRokUDatum(this string rok, string format, string podrazumevano)
        {
            // Whitespace-only input is not caught here; it trims to one empty part and returns
            // null below.
            if (rok == null || rok == "")
            {
                return podrazumevano;
            }
            int mesec;
            int godina;
            var splt = rok.Trim().Split('/');                   //mm/yy
            if (splt.Length != 2)
            {
                return null;
            }
            if (string.IsNullOrEmpty(splt[0]) || string.IsNullOrEmpty(splt[1]))
            {
                return null;
            }
            if (!int.TryParse(splt[0], out mesec))
            {
                return null;
            }
            if (!int.TryParse(splt[1], out godina))
            {
                return null;
            }
            if (mesec < 1 || mesec > 12)
            {
                return null;
            }
            // Two-digit years map into the 2000s, e.g. 19 becomes 2019; a year above 9999 makes
            // the DateTime constructor throw.
            if (godina < 100)
            {
                godina = 2000 + godina;
            }
            DateTime date = new DateTime(godina, mesec, 1);     // 2019-08-01
            // Stepping forward a month then back a day handles 28 to 31 day months and leap years.
            date = date.AddMonths(1);                           // 2019-09-01
            date = date.AddDays(-1);                            // 2019-08-31
            return date.ToString(format);
        }
    }
}
