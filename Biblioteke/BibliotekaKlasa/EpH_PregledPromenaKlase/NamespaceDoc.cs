namespace BibliotekaKlasa.EpH_PregledPromenaKlase
{
    /// <summary>
    /// Classes of the change review.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
