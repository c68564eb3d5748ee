namespace BibliotekaKlasa.Artikli
{
    /// <summary>
    /// A card product (gift card article) as the internal card service lists it: its barcode,
    /// price, EAN key, name, the pattern (RegexVIK) that card numbers of this product match, and
    /// its key.
    /// </summary>
    public class Art
    {
        public string Barkod { get; set; }
        public decimal Cena { get; set; }
        public int fk_artikalEan { get; set; }
        public string NazivArt { get; set; }
        public string RegexVIK { get; set; }
        public int Pk_Id { get; set; }
    }
}
