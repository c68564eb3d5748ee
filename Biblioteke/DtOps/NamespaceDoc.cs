namespace DtOps
{
    /// <summary>
    /// Operations on data tables.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
