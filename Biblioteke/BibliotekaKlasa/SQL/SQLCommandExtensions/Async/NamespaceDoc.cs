namespace BibliotekaKlasa.SQL.SQLCommandExtensions.Async
{
    /// <summary>
    /// Asynchronous SQL command extensions.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
