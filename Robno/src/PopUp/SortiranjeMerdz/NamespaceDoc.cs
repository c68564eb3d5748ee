namespace Robno.PopUp.SortiranjeMerdz
{
    /// <summary>
    /// Pop-up dialogs for sorting and merging.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
