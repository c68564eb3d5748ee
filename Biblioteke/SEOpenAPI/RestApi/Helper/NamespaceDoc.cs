namespace SEOpenAPI.RestApi.Helper
{
    /// <summary>
    /// Helpers of the e-invoice REST calls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
