namespace EuroPos.Kalkulacija
{
    /// <summary>
    /// Price calculations.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
