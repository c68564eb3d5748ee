namespace BibliotekaZaStampe
{
    /// <summary>
    /// Printing library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
