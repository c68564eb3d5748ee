namespace Europos.Drawing
{
    /// <summary>
    /// Drawing helpers.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
