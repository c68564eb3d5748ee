namespace Albeno.Excel
{
    /// <summary>
    /// Excel helpers of the Albeno library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
