namespace Albeno.Extenzija
{
    /// <summary>
    /// Extension methods of the Albeno library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
