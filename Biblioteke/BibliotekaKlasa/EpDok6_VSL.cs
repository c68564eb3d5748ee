namespace BibliotekaKlasa
{
    /// <summary>
    /// A document kind (VSL) of the goods document entry, as far as the price dialog of a document
    /// reads it: the class of sale it prices by ("m…" from the retail price with VAT, "v…" from
    /// the price without VAT).
    /// </summary>
    public class EpDok6_VSL
    {
        public string KlasaDokumentaProdaje { get; set; } = string.Empty;
    }
}
