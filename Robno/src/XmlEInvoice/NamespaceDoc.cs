namespace Robno.XmlEInvoice
{
    /// <summary>
    /// The XML of electronic invoices.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
