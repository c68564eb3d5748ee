namespace DaoKlase
{
    /// <summary>
    /// Data access objects.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
