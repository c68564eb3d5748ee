namespace Europos.Windows.Controls.CustomControls
{
    /// <summary>
    /// Custom controls of the screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
