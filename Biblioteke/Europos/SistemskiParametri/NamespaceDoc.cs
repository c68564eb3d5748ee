namespace Europos.SistemskiParametri
{
    /// <summary>
    /// System parameters of the program.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
