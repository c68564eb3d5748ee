namespace Albeno.PoslovneKlase
{
    /// <summary>
    /// Business classes of the Albeno library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
