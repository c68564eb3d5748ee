using System.Globalization;
using static BibliotekaKlasa.EpColorStyleEntity;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Settings of the running program the controls and screens read: the colour theme, the
    /// culture of dates and numbers, the active form, and whether the program runs at the head
    /// office (where it works on the central database directly), which the start sets.
    /// </summary>
    public static class EpAplUtilities
    {
        public static EpControlsColorTableBase ASP_COLORTABLE = new EpControlsColorTableBase();

        public static EpKultura CULTURE = new EpKultura();

        public static EpAktivnaForma ACTIVEFORM_DATA = new EpAktivnaForma();

        public static bool EpDaLiSamHeadOffice = true;

        /// <summary>
        /// The culture the program shows dates and numbers in: the current culture of the thread
        /// that asks.
        /// </summary>
        public class EpKultura
        {
            public CultureInfo AspCurrentCulture
            {
                get { return CultureInfo.CurrentCulture; }
            }

            public DateTimeFormatInfo DateTimeFormat
            {
                get { return AspCurrentCulture.DateTimeFormat; }
            }

            public TextInfo TextInfo
            {
                get { return AspCurrentCulture.TextInfo; }
            }

            /// <summary>
            /// True when the short date pattern begins with the day (dd.MM.yyyy).
            /// </summary>
            public bool FirstCaracterIsDay
            {
                get { return DateTimeFormat.ShortDatePattern.TrimStart().ToLower().StartsWith("d"); }
            }

            /// <summary>
            /// True when times are shown with 24 hours (no AM/PM).
            /// </summary>
            public bool Is24hTime
            {
                get { return DateTimeFormat.ShortTimePattern.Contains("H"); }
            }
        }

        /// <summary>
        /// The registry entry of the form started last.
        /// </summary>
        public class EpAktivnaForma
        {
            public int FORM_ID
            {
                get { return Europos.Init.AktivnaForma.Forma != null ? Europos.Init.AktivnaForma.Forma.Id : 0; }
            }
        }
    }
}
