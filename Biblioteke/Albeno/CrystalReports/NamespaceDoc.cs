namespace Albeno.CrystalReports
{
    /// <summary>
    /// Crystal Reports helpers of the Albeno library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
