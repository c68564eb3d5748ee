namespace BazneKlase.OpstaTrgovina
{
    /// <summary>
    /// Base classes of the general trade screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
