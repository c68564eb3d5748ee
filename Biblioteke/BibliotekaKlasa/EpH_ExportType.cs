namespace BibliotekaKlasa
{
    /// <summary>
    /// The kind of file a grid export writes. The screens use the names of several generations of
    /// the export helper: each name here is one of the four kinds (Excel, XML, CSV with semicolons,
    /// text with tabs).
    /// </summary>
    public enum EpH_ExportType
    {
        Excel,
        eEXCEL,
        ExportToExcel,
        XML,
        ExportToXML,
        CSV,
        ExportToCSV,
        TABulatorCSV,
        ExportToTxt
    }
}
