namespace Europos.Kontroleri.StampaExtend
{
    /// <summary>
    /// Extended print controllers.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
