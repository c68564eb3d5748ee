namespace EuroposControls.HelperKlase
{
    /// <summary>
    /// Helpers of the Europos controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
