namespace RControls.UI.uFRC
{
    /// <summary>
    /// Holds the namespace RControls.UI.uFRC, which screens import; none of its types is used in this program.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
