namespace Albeno.Controls.Forme
{
    /// <summary>
    /// Forms of the Albeno controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
