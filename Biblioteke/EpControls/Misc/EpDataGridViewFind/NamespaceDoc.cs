namespace EpControls.Misc.EpDataGridViewFind
{
    /// <summary>
    /// Searching in a DataGridView.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
