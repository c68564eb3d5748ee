namespace BibliotekaKlasa.Report
{
    /// <summary>
    /// Report helpers.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
