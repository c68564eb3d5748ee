namespace EuroPos.ePOS.Robno
{
    /// <summary>
    /// Goods module of the ePOS.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
