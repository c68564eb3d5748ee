namespace BazneKlase.BazneKlase
{
    /// <summary>
    /// Base classes of the screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
