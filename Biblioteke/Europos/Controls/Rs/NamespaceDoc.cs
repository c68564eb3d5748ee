namespace Europos.Controls.Rs
{
    /// <summary>
    /// Rs controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
