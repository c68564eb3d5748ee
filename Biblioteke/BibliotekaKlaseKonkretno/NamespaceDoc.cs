namespace BibliotekaKlaseKonkretno
{
    /// <summary>
    /// Concrete class library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
