namespace Dokumenta
{
    /// <summary>
    /// Documents.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
