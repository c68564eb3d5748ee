namespace Europos.Windows.Controls.Rs.Ep_Dokumenti
{
    /// <summary>
    /// Document controls of the Rs screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
