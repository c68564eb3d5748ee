namespace BibliotekaKontrolera.Toolbar
{
    /// <summary>
    /// Tool bar controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
