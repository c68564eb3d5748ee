namespace RControls.UI.Controls.WViewer
{
    /// <summary>
    /// Holds the namespace RControls.UI.Controls.WViewer, which screens import; none of its types is used in this program.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
