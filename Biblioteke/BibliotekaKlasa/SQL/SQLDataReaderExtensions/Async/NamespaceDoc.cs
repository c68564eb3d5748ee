namespace BibliotekaKlasa.SQL.SQLDataReaderExtensions.Async
{
    /// <summary>
    /// Asynchronous SQL data reader extensions.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
