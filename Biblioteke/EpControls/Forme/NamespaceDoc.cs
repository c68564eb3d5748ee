namespace EpControls.Forme
{
    /// <summary>
    /// The library's forms.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
