namespace StampeDokumenata.Eksterni_Server
{
    /// <summary>
    /// Prints made on an outside server.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
