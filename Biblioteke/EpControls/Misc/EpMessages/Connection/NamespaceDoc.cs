namespace EpControls.Misc.EpMessages.Connection
{
    /// <summary>
    /// The library's messages about the connection.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
