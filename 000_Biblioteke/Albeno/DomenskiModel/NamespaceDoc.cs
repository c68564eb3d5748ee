namespace Albeno.DomenskiModel
{
    /// <summary>
    /// Domain model of the Albeno library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
