namespace Europos.InitParameters
{
    /// <summary>
    /// Start parameters of the program.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
