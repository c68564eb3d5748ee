namespace BibliotekaKlasa.Constants
{
    /// <summary>
    /// Constants of the class library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
