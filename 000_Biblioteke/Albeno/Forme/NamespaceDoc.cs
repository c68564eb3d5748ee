namespace Albeno.Forme
{
    /// <summary>
    /// Forms of the Albeno library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
