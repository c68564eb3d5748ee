namespace BasicControls.Controls
{
    /// <summary>
    /// Basic controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
