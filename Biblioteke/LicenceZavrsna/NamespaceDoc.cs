namespace LicenceZavrsna
{
    /// <summary>
    /// Licences.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
