namespace Europos.Windows.Controls.Panels
{
    /// <summary>
    /// Panels of the Windows screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
