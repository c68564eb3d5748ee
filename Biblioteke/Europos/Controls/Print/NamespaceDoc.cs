namespace Europos.Controls.Print
{
    /// <summary>
    /// Print controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
