namespace Baza.Robno
{
    /// <summary>
    /// Database access of the goods module.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
