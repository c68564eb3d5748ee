namespace Robno.Helper
{
    /// <summary>
    /// Helpers of the goods screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
