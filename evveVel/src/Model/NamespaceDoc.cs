namespace evveVel.Model
{
    /// <summary>
    /// Data model classes of the evveVel controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
