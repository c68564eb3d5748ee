namespace evveVel.StampaMag
{
    /// <summary>
    /// Printing of the warehouse documents.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
