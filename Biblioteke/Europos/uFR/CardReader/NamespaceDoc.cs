namespace Europos.uFR.CardReader
{
    /// <summary>
    /// The uFR contactless card reader.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
