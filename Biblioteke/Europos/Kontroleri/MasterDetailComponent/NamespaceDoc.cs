namespace Europos.Kontroleri.MasterDetailComponent
{
    /// <summary>
    /// The master-detail grid component.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
