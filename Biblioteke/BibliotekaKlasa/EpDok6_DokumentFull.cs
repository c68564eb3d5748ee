namespace BibliotekaKlasa
{
    /// <summary>
    /// A document of the goods document entry with all its data; an empty one when none is given.
    /// </summary>
    public class EpDok6_DokumentFull
    {
    }
}
