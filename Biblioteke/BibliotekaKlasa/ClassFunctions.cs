using System;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Small functions the screens import statically.
    /// </summary>
    public static class ClassFunctions
    {
        public static bool EpH_IsNullOrWhiteSpace(string tekst)
        {
            return string.IsNullOrWhiteSpace(tekst);
        }

        /// <summary>
        /// The date with the time of day added; null when there is no date. No time means midnight.
        /// </summary>
        public static DateTime? CombineDateAndTime(DateTime? datum, TimeSpan? vreme)
        {
            if (!datum.HasValue) return null;
            return datum.Value.Date + (vreme ?? TimeSpan.Zero);
        }
    }
}
