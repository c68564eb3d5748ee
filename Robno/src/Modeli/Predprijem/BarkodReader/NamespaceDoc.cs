namespace Robno.Modeli.Predprijem.BarkodReader
{
    /// <summary>
    /// Barcode reader models of the pre-receipt.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
