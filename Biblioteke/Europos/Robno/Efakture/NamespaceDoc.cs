namespace Europos.Robno.Efakture
{
    /// <summary>
    /// Electronic invoices of the goods module.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
