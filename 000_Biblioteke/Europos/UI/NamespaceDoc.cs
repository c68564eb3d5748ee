namespace Europos.UI
{
    /// <summary>
    /// User interface helpers.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
