namespace EuroPos.Kalkulacija.Kontroler
{
    /// <summary>
    /// Controllers of the price calculations.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
