namespace BazneKontrole
{
    /// <summary>
    /// The older base controls of the screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
