namespace EuroposControls
{
    /// <summary>
    /// The controls of the Europos screens.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
