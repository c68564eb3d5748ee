namespace Europos.Kontroleri.WScroll
{
    /// <summary>
    /// Scroll controllers.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
