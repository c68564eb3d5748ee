namespace Europos.Data
{
    /// <summary>
    /// Data access helpers.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
