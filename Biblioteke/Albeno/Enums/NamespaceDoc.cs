namespace Albeno.Enums
{
    /// <summary>
    /// Enumerations of the Albeno library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
