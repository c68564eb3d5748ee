namespace Europos.Windows.PoslovneKlase
{
    /// <summary>
    /// Business classes of the Windows screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
