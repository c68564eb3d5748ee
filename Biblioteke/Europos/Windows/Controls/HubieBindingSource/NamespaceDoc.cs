namespace Europos.Windows.Controls.HubieBindingSource
{
    /// <summary>
    /// Binding sources of the Hubie screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
