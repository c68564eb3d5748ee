namespace Robno.Izvestaji
{
    /// <summary>
    /// Goods reports.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
