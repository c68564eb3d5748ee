namespace BibliotekaKlasa.ModelResponse
{
    /// <summary>
    /// Response models of the web services.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
