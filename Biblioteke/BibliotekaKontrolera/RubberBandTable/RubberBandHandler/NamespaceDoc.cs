namespace BibliotekaKontrolera.RubberBandTable.RubberBandHandler
{
    /// <summary>
    /// Handlers of the rubber band selection table.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
