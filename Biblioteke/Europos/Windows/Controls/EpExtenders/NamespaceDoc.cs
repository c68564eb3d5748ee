namespace Europos.Windows.Controls.EpExtenders
{
    /// <summary>
    /// Extender providers of the screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
