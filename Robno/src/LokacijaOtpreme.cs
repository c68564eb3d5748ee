/*
 * Plain mutable record pairing an integer key with a name string.
 */
using System;

namespace Robno
{
    public class LokacijaOtpreme
    {
        public LokacijaOtpreme()
        {
            this.PkId = 0;
            // Starts empty rather than null until a caller assigns a value.
            this.Naziv = String.Empty;
        }

        public int PkId { get; set; }

        public string Naziv { get; set; }
    }
}
