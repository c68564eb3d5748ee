namespace evveVel.Klase.EpDesignerKlase
{
    /// <summary>
    /// Classes the designer support of the evveVel controls uses.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
