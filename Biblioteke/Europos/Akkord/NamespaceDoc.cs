namespace Europos.Akkord
{
    /// <summary>
    /// The Akkord interface.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
