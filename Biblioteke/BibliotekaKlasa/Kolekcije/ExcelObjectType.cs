namespace BibliotekaKlasa.Kolekcije
{
    /// <summary>
    /// How a value is written into a cell of an Excel report: as text (trimmed, as it is, or as
    /// Unicode text), as a whole number (grouped or general), as a number with four decimals, as a
    /// date or as a time.
    /// </summary>
    public enum ExcelObjectType
    {
        enString,
        enStringNotModified,
        UTF8_String,
        tekst,
        enInteger,
        enIntegerGeneral,
        decimal_4_prikaz,
        enDate,
        enTime
    }
}
