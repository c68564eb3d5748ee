using System;
using System.Globalization;

namespace BazneKlase
{
    /// <summary>
    /// Lenient conversions of values and field text: a value that is not of the type gives 0,
    /// false or DateTime.MinValue. Dates are read as dd.MM.yyyy or in the current culture.
    /// </summary>
    public static class Konverter
    {
        public static DateTime KonvertujObjekatDatum(this object vrednost)
        {
            if (vrednost is DateTime) return (DateTime)vrednost;
            string tekst = Convert.ToString(vrednost);
            DateTime datum;
            if (DateTime.TryParseExact(tekst, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out datum)) return datum;
            return DateTime.TryParse(tekst, out datum) ? datum : DateTime.MinValue;
        }

        public static int KonvertujObjekatInt(this object vrednost)
        {
            decimal broj;
            return decimal.TryParse(Convert.ToString(vrednost), out broj) ? (int)broj : 0;
        }

        public static long KonvertujObjekatLong(this object vrednost)
        {
            decimal broj;
            return decimal.TryParse(Convert.ToString(vrednost), out broj) ? (long)broj : 0;
        }

        public static decimal KonvertujObjekatDecimal(this object vrednost)
        {
            decimal broj;
            return decimal.TryParse(Convert.ToString(vrednost), out broj) ? broj : 0;
        }

        /// <summary>
        /// True for "True" in any case or a number other than 0.
        /// </summary>
        public static bool KonvertujObjekatBool(this object vrednost)
        {
            string tekst = Convert.ToString(vrednost);
            bool da;
            return bool.TryParse(tekst, out da) ? da : KonvertujObjekatInt(tekst) != 0;
        }

        public static int meConvert2Int32(this string tekst)
        {
            return KonvertujObjekatInt(tekst);
        }

        public static DateTime meConvert2DateTime(this string tekst)
        {
            return KonvertujObjekatDatum(tekst);
        }
    }
}
