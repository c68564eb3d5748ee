namespace Europos.Factory
{
    /// <summary>
    /// Creation of the program's forms.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
