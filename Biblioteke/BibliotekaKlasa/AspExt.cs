using System;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Lenient conversions of cell and field values: the value's text is converted, and text that
    /// is not of the type gives 0, false or DateTime.MinValue. Null and DBNull have empty text and
    /// so give the empty value.
    /// </summary>
    public static class AspExt
    {
        public static int AspToInt32(this object vrednost)
        {
            decimal broj;
            return decimal.TryParse(Convert.ToString(vrednost), out broj) ? Convert.ToInt32(broj) : 0;
        }

        public static short AspToInt16(this object vrednost)
        {
            decimal broj;
            return decimal.TryParse(Convert.ToString(vrednost), out broj) ? Convert.ToInt16(broj) : (short)0;
        }

        public static long AspToInt64(this object vrednost)
        {
            decimal broj;
            return decimal.TryParse(Convert.ToString(vrednost), out broj) ? Convert.ToInt64(broj) : 0;
        }

        public static decimal AspToDecimal(this object vrednost)
        {
            decimal broj;
            return decimal.TryParse(Convert.ToString(vrednost), out broj) ? broj : 0;
        }

        /// <summary>
        /// "True"/"False" in any case, or a number: anything but 0 is true.
        /// </summary>
        public static bool AspToBoolean(this object vrednost)
        {
            string tekst = Convert.ToString(vrednost);
            bool da;
            if (bool.TryParse(tekst, out da)) return da;
            decimal broj;
            return decimal.TryParse(tekst, out broj) && broj != 0;
        }

        public static DateTime AspToDateTime(this object vrednost)
        {
            if (vrednost is DateTime) return (DateTime)vrednost;
            DateTime datum;
            return DateTime.TryParse(Convert.ToString(vrednost), out datum) ? datum : DateTime.MinValue;
        }

        /// <summary>
        /// The number as text with the given number of decimals.
        /// </summary>
        public static string AspDecimalString(this decimal broj, int decimala)
        {
            return broj.ToString("F" + decimala);
        }

        /// <summary>
        /// True when tekst is a number that fits the given type.
        /// </summary>
        public static bool AspIsNumeric(string tekst, EpDataTypes tip)
        {
            switch (tip)
            {
                case EpDataTypes.SmallIntType:
                    short broj;
                    return short.TryParse(tekst, out broj);
                default:
                    decimal d;
                    return decimal.TryParse(tekst, out d);
            }
        }
    }
}
