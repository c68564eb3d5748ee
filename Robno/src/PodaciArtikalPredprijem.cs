using System;

namespace Robno
{
    /// <summary>
    /// What the items list of a pre-receipt already holds for an article, offered to the manual
    /// entry: ordinal, quantities (as text, empty when unknown) and expiry date (year 1900 when
    /// none).
    /// </summary>
    public class PodaciArtikalPredprijem
    {
        public string REDNI_BROJ { get; set; } = string.Empty;
        public string KOLICINA_OTPREMNICA { get; set; } = string.Empty;
        public string KOLICINA_PRIMLJENO { get; set; } = string.Empty;
        public string KOLICINA_TREBOVANO { get; set; } = string.Empty;
        public DateTime DATUM_ISTEKA_ROKA { get; set; } = new DateTime(1900, 1, 1);
    }
}
