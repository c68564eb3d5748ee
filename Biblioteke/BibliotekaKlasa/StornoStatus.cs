namespace BibliotekaKlasa
{
    /// <summary>
    /// Whether an EDI document is cancelled; NONSTORNO is another name of NijeStornirano.
    /// </summary>
    public enum StornoStatus
    {
        NijeStornirano,
        NONSTORNO = NijeStornirano,
        Stornirano
    }
}
