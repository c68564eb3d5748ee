namespace Albeno.Kontroleri
{
    /// <summary>
    /// Controllers of the Albeno library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
