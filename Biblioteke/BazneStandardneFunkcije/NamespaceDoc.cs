namespace BazneStandardneFunkcije
{
    /// <summary>
    /// Standard base functions.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
