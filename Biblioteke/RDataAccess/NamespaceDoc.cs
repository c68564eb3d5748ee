namespace RDataAccess
{
    /// <summary>
    /// Data access.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
