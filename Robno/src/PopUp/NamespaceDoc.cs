namespace Robno.PopUp
{
    /// <summary>
    /// Pop-up dialogs of the goods screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
