namespace RControls.UI
{
    /// <summary>
    /// Holds the namespace RControls.UI, which screens import; none of its types is used in this program.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
