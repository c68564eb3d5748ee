namespace SEOpenAPI
{
    /// <summary>
    /// The e-invoice (SEF) open API client.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
