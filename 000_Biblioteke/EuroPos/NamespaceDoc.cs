namespace EuroPos
{
    /// <summary>
    /// The EuroPos library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
