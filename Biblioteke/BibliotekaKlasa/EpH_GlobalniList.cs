namespace BibliotekaKlasa
{
    /// <summary>
    /// Functions the e-delivery note screens import statically; none of them is used now.
    /// </summary>
    public static class EpH_GlobalniList
    {
    }
}
