namespace BibliotekaKlasa.EpH_DataTableRowVersionsHelper
{
    /// <summary>
    /// Helpers for the versions of table rows.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
