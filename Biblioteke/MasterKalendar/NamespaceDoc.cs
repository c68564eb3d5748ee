namespace MasterKalendar
{
    /// <summary>
    /// The master calendar.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
