using System;

namespace BibliotekaKlasa.Peripherial
{
    /// <summary>
    /// Converts text read from files and devices to the type asked for; text that is not of the
    /// type gives 0 or DateTime.MinValue.
    /// </summary>
    public static class EpKonverzija
    {
        public static dynamic meConvert(this string tekst, enKonverzujem tip)
        {
            switch (tip)
            {
                case enKonverzujem.enInt32:
                    return tekst.AspToInt32();
                case enKonverzujem.enInt64:
                    return tekst.AspToInt64();
                default:
                    return tekst.AspToDateTime();
            }
        }
    }
}
