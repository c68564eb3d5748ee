namespace DataGridViewPrintCeller
{
    /// <summary>
    /// Printing of grid cells.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
