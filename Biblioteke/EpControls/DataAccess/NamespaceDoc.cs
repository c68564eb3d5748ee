namespace EpControls.DataAccess
{
    /// <summary>
    /// Access to the database.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
