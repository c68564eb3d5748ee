namespace Europos.PoslovneKlase.Fill
{
    /// <summary>
    /// Filling of business classes from data.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
