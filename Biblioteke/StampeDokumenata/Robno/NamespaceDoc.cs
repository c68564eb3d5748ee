namespace StampeDokumenata.Robno
{
    /// <summary>
    /// Prints of the goods screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
