namespace SEOpenAPI.RestApi
{
    /// <summary>
    /// REST calls of the e-invoice API.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
