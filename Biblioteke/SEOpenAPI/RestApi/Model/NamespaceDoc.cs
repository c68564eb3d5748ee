namespace SEOpenAPI.RestApi.Model
{
    /// <summary>
    /// Models of the e-invoice REST calls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
