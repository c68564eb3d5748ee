namespace EuroPos.Kalkulacija.Repository
{
    /// <summary>
    /// Data access of the price calculations.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
