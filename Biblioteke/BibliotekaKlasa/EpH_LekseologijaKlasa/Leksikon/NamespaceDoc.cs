namespace BibliotekaKlasa.EpH_LekseologijaKlasa.Leksikon
{
    /// <summary>
    /// The lexicon of the captions.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
