namespace Europos.Windows.Controls.Rs
{
    /// <summary>
    /// Controls of the Rs screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
