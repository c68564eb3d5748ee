namespace BibliotekaKlasa.Kolekcije
{
    /// <summary>
    /// The look of a cell of a detail row of an Excel report: framed, or framed and aligned left.
    /// </summary>
    public enum DetaljniRed
    {
        border,
        alignLeft
    }
}
