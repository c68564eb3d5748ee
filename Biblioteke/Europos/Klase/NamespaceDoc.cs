namespace Europos.Klase
{
    /// <summary>
    /// General classes of the Europos library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
