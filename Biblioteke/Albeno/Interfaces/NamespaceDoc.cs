namespace Albeno.Interfaces
{
    /// <summary>
    /// Interfaces of the Albeno library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
