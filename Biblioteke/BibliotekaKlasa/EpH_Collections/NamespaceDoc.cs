namespace BibliotekaKlasa.EpH_Collections
{
    /// <summary>
    /// Collections of the class library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
