namespace Europos.Windows.Controls.GalromexGRP
{
    /// <summary>
    /// Controls of the Galromex GRP screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
