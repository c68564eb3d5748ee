namespace EuroPos.StampeDokumenata
{
    /// <summary>
    /// Printing of documents.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
