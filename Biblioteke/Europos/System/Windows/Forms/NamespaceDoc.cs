namespace Europos.System.Windows.Forms
{
    /// <summary>
    /// Windows Forms helpers of the Europos library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
