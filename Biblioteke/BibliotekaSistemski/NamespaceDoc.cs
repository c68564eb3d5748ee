namespace BibliotekaSistemski
{
    /// <summary>
    /// System library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
