namespace Europos.Linq
{
    /// <summary>
    /// LINQ helpers.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
