namespace Europos.Ftp
{
    /// <summary>
    /// Transfer of files over FTP.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
