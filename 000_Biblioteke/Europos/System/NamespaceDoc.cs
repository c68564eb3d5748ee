namespace Europos.System
{
    /// <summary>
    /// System helpers of the Europos library.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
