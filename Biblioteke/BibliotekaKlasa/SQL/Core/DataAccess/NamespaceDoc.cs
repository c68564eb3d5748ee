namespace BibliotekaKlasa.SQL.Core.DataAccess
{
    /// <summary>
    /// Data access core.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
