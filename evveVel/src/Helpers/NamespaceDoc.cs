namespace evveVel.Helpers
{
    /// <summary>
    /// Helper classes of the evveVel controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
