namespace evveVel.Events.Args
{
    /// <summary>
    /// Event arguments of the evveVel controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
