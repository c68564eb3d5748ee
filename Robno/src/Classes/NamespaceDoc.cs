namespace Robno.Classes
{
    /// <summary>
    /// Classes of the e-delivery note screen.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
