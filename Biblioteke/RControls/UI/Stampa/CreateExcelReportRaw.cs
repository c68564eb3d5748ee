using System.Data;
using ClosedXML.Excel;

namespace RControls.UI.Stampa
{
    /// <summary>Writes a table as it is (headings and rows) to an Excel workbook (.xlsx).</summary>
    public static class CreateExcelReportRaw
    {
        /// <summary>Writes the table to the file the user picks, starting from the given name; <paramref name="otvori"/> opens it afterwards.</summary>
        public static void ExportToExcel(DataTable tabela, string nazivFajla, bool otvori)
        {
            string fajl = CreateExcelC1.IzaberiFajl(nazivFajla, null);
            if (fajl == null) return;
            using (var wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add("Sheet1");
                CreateExcelC1.UpisiTabelu(ws, tabela, 1, 1);
                ws.Columns().AdjustToContents();
                wb.SaveAs(fajl);
            }
            if (otvori) CreateExcelC1.Otvori(fajl);
        }
    }
}
