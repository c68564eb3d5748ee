namespace StampeDokumenata_SEOpen
{
    /// <summary>
    /// Printing of e-invoice documents.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
