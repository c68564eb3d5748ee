namespace BibliotekaKlasa.ServerModel
{
    /// <summary>
    /// Server models of the web services.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
