namespace BibliotekaKlasa.SQL.SQLConnectionExtensions.Async
{
    /// <summary>
    /// Asynchronous SQL connection extensions.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
