namespace BazneKlase.Controls
{
    /// <summary>
    /// Base controls of the screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
