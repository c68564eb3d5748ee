namespace BibliotekaKlasa
{
    /// <summary>
    /// What a helper does when it fails: shows the error to the user, or returns it to the caller
    /// (throws).
    /// </summary>
    public enum ErrorHandling
    {
        MessageBox,
        VracajNarusek
    }
}
