namespace Robno.Kontroleri
{
    /// <summary>
    /// Controllers of the goods screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
