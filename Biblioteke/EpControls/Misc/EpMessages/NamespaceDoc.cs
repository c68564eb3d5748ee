namespace EpControls.Misc.EpMessages
{
    /// <summary>
    /// The library's messages.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
