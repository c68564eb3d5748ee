namespace Europos.PoslovneKlase.Korisnik
{
    /// <summary>
    /// Business classes of the user.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
