namespace Europos.Kontroleri.StampaPrint
{
    /// <summary>
    /// Print controllers.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
