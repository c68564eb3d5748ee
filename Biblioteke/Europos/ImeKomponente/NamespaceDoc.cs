namespace Europos.ImeKomponente
{
    /// <summary>
    /// Names of the program's components.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
