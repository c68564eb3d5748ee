namespace BibliotekaKlasa.EpH_MultilingvalKlase
{
    /// <summary>
    /// Classes of the multilingual captions.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
