namespace Europos.UniverzalniGrid
{
    /// <summary>
    /// The universal grid.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
