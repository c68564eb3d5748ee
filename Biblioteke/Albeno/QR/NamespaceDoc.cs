namespace Albeno.QR
{
    /// <summary>
    /// QR codes.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
