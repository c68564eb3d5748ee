namespace RControls.UI.CrystalReports
{
    /// <summary>
    /// Holds the namespace RControls.UI.CrystalReports, which screens import; none of its types is used in this program.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
