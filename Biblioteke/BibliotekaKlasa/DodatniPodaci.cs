namespace BibliotekaKlasa
{
    /// <summary>
    /// Extra data sent with an EDI document; the documents sent now carry none.
    /// </summary>
    public class DodatniPodaci
    {
    }
}
