namespace BibliotekaKlasaS2Klijent.FilterHelper
{
    /// <summary>
    /// Filter helpers of the S2 client.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class NamespaceDoc
    {
    }
}
