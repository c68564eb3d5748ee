namespace Europos.PoslovneKlase.Baza
{
    /// <summary>
    /// Database side of the business classes.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
