namespace Albeno.Controls
{
    /// <summary>
    /// Controls of the Albeno screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
