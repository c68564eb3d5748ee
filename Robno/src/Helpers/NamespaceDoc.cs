namespace Robno.Helpers
{
    /// <summary>
    /// Helpers of the goods screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
