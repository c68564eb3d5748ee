namespace Europos.Godine
{
    /// <summary>
    /// Business years.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
