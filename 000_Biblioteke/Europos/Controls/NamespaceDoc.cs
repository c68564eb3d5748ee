namespace Europos.Controls
{
    /// <summary>
    /// Controls of the Europos screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
