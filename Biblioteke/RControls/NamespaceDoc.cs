namespace RControls
{
    /// <summary>
    /// Holds the namespace RControls, which screens import; none of its types is used in this program.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
