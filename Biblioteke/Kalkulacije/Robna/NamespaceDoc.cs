namespace Kalkulacije.Robna
{
    /// <summary>
    /// Goods price calculations.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
