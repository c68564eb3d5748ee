namespace Albeno.Base
{
    /// <summary>
    /// Base classes of the Albeno library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
