namespace Europos.Windows.Controls.GalromexRCN
{
    /// <summary>
    /// Controls of the Galromex RCN screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
