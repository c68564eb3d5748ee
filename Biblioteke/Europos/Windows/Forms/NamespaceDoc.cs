namespace Europos.Windows.Forms
{
    /// <summary>
    /// Windows Forms helpers.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
