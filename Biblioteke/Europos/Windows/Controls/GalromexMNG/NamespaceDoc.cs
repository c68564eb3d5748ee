namespace Europos.Windows.Controls.GalromexMNG
{
    /// <summary>
    /// Controls of the Galromex MNG screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
