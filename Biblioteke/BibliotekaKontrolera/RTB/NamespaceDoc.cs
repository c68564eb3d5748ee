namespace BibliotekaKontrolera.RTB
{
    /// <summary>
    /// Rich text box controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
