using System;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Checks the from–to bounds of a range filter.
    /// </summary>
    public static class EpH_RangeHelper
    {
        /// <summary>
        /// Lexeme of the range caption ("in the range from - to"), given as the error text.
        /// </summary>
        private const int LEKSEMA_RASPON = 20602;

        /// <summary>
        /// HasData: at least one bound is given (not null, DBNull or empty text). IsValid: also,
        /// when both are given and comparable, from is not past to.
        /// </summary>
        public static (bool HasData, bool IsValid, string Error) IsRangeValid(object from, object to)
        {
            bool imaOd = ImaVrednost(from);
            bool imaDo = ImaVrednost(to);
            if (!imaOd && !imaDo)
                return (false, false, Class1.EpH_GetTekstLekseme(LEKSEMA_RASPON));

            if (imaOd && imaDo && from.GetType() == to.GetType() && from is IComparable
                && ((IComparable)from).CompareTo(to) > 0)
                return (true, false, Class1.EpH_GetTekstLekseme(LEKSEMA_RASPON));

            return (true, true, string.Empty);
        }

        private static bool ImaVrednost(object vrednost)
        {
            return vrednost != null && vrednost != DBNull.Value && vrednost.ToString().Trim().Length > 0;
        }
    }
}
