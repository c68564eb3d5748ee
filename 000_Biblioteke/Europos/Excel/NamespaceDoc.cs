namespace Europos.Excel
{
    /// <summary>
    /// Reading of Excel workbooks.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
