namespace SEOpenAPI.Utility
{
    /// <summary>
    /// Utilities of the e-invoice API client.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
