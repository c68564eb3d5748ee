namespace Europos.System.ExceptionHandler
{
    /// <summary>
    /// Handling of unexpected errors.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
