namespace Europos.Globalization
{
    /// <summary>
    /// Languages and cultures.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
