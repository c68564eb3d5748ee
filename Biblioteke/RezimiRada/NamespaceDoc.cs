namespace RezimiRada
{
    /// <summary>
    /// Working modes of the program.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
