namespace BibliotekaKlasa.Klase
{
    /// <summary>
    /// Classes of the class library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
