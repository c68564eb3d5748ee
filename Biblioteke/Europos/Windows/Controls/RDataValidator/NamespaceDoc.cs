namespace Europos.Windows.Controls.RDataValidator
{
    /// <summary>
    /// Validation of entered data.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
