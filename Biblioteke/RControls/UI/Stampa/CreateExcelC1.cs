using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace RControls.UI.Stampa
{
    /// <summary>
    /// Writes tables to Excel workbooks (.xlsx): a plain grid of a table with its column
    /// formats, or an empty template of a table's headings.
    /// </summary>
    public static class CreateExcelC1
    {
        /// <summary>The alignment of a column.</summary>
        public enum Poravnanje
        {
            Levo,
            Sredina,
            Desno
        }

        /// <summary>The format of a column, by the column's name.</summary>
        public struct ColumnFormat
        {
            public string naziv;
            public Poravnanje poravnanje;
            public int brojDecimala;
            public bool wrap;
        }

        /// <summary>Where the headings of an empty template go.</summary>
        public enum GenerateExcelVoidTableHeaderStatus
        {
            Na5RedGenerisiHeader
        }

        public static void ExportExcelPlainDetailGrid(DataTable tabela, string naslov, string nazivFajla)
        {
            ExportExcelPlainDetailGrid(tabela, naslov, nazivFajla, false);
        }

        public static void ExportExcelPlainDetailGrid(DataTable tabela, string naslov, string nazivFajla, bool otvori)
        {
            ExportExcelPlainDetailGrid(tabela, naslov, 0, 0, 0, null, nazivFajla, otvori, null, false, null);
        }

        /// <summary>
        /// Writes the table as a grid: the title (when given) in the first row, the headings
        /// below it, then the rows; <paramref name="prazniRedovi"/> and
        /// <paramref name="prazneKolone"/> leave that many empty rows above and columns left of
        /// it, and <paramref name="zamrznutiRedovi"/> rows stay in view when scrolling. Each
        /// column takes its <see cref="ColumnFormat"/>. The file goes to folder
        /// <paramref name="putanja"/> when one is given, otherwise where the user picks;
        /// <paramref name="otvori"/> opens it afterwards.
        /// </summary>
        public static void ExportExcelPlainDetailGrid(DataTable tabela, string naslov, int prazniRedovi, int prazneKolone,
            int zamrznutiRedovi, string nazivSheeta, string nazivFajla, bool otvori, List<ColumnFormat> formatiKolona,
            bool saFilterom, string putanja)
        {
            string fajl = IzaberiFajl(nazivFajla, putanja);
            if (fajl == null) return;
            using (var wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add(string.IsNullOrEmpty(nazivSheeta) ? "Sheet1" : nazivSheeta);
                int red = prazniRedovi + 1, kolona = prazneKolone + 1;
                if (!string.IsNullOrEmpty(naslov))
                {
                    ws.Cell(red, kolona).Value = naslov;
                    ws.Cell(red, kolona).Style.Font.Bold = true;
                    red += 2;
                }
                var opseg = UpisiTabelu(ws, tabela, red, kolona);
                if (saFilterom) opseg.SetAutoFilter();
                if (zamrznutiRedovi > 0) ws.SheetView.FreezeRows(zamrznutiRedovi);
                foreach (var f in formatiKolona ?? new List<ColumnFormat>())
                {
                    if (!tabela.Columns.Contains(f.naziv)) continue;
                    var k = ws.Column(kolona + tabela.Columns[f.naziv].Ordinal);
                    k.Style.Alignment.Horizontal = f.poravnanje == Poravnanje.Levo ? XLAlignmentHorizontalValues.Left
                        : f.poravnanje == Poravnanje.Desno ? XLAlignmentHorizontalValues.Right : XLAlignmentHorizontalValues.Center;
                    k.Style.Alignment.WrapText = f.wrap;
                    if (IsNumeric(tabela.Columns[f.naziv].DataType))
                        k.Style.NumberFormat.Format = f.brojDecimala > 0 ? "0." + new string('0', f.brojDecimala) : "0";
                }
                ws.Columns().AdjustToContents();
                wb.SaveAs(fajl);
            }
            if (otvori) Otvori(fajl);
        }

        /// <summary>
        /// Writes only the headings of the table, in row 5, and formats the
        /// <paramref name="brojRedova"/> rows below them as text, as a template to fill in.
        /// </summary>
        public static void GenerateExcelVoidTableHeader(DataTable tabela, string nazivFajla, GenerateExcelVoidTableHeaderStatus status, int brojRedova)
        {
            string fajl = IzaberiFajl(nazivFajla, null);
            if (fajl == null) return;
            int red = status == GenerateExcelVoidTableHeaderStatus.Na5RedGenerisiHeader ? 5 : 1;
            using (var wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add("Sheet1");
                foreach (DataColumn c in tabela.Columns)
                {
                    ws.Cell(red, c.Ordinal + 1).Value = c.ColumnName;
                    ws.Cell(red, c.Ordinal + 1).Style.Font.Bold = true;
                }
                if (tabela.Columns.Count > 0)
                    ws.Range(red + 1, 1, red + brojRedova, tabela.Columns.Count).Style.NumberFormat.Format = "@";
                ws.Columns().AdjustToContents();
                wb.SaveAs(fajl);
            }
        }

        /// <summary>
        /// Writes the sheets of a report to one workbook, a worksheet each, where the user picks;
        /// <paramref name="otvori"/> opens it afterwards.
        /// </summary>
        public static void ExportExcel(List<EpControls.Util.EpSheet> sheets, bool otvori)
        {
            string fajl = IzaberiFajl(null, null);
            if (fajl == null) return;
            using (var wb = new XLWorkbook())
            {
                foreach (var sheet in sheets)
                    sheet.Upisi(wb.Worksheets.Add(sheet.SheetName));
                wb.SaveAs(fajl);
            }
            if (otvori) Otvori(fajl);
        }

        /// <summary>Writes the headings and rows of the table from the given cell; returns the range written.</summary>
        internal static IXLRange UpisiTabelu(IXLWorksheet ws, DataTable tabela, int red, int kolona)
        {
            foreach (DataColumn c in tabela.Columns)
            {
                ws.Cell(red, kolona + c.Ordinal).Value = c.ColumnName;
                ws.Cell(red, kolona + c.Ordinal).Style.Font.Bold = true;
            }
            for (int i = 0; i < tabela.Rows.Count; i++)
                for (int j = 0; j < tabela.Columns.Count; j++)
                    ws.Cell(red + 1 + i, kolona + j).Value = XLCellValue.FromObject(tabela.Rows[i][j] is System.DBNull ? null : tabela.Rows[i][j]);
            return ws.Range(red, kolona, red + tabela.Rows.Count, kolona + System.Math.Max(tabela.Columns.Count, 1) - 1);
        }

        /// <summary>
        /// The .xlsx file to write: in <paramref name="putanja"/> when given, otherwise picked by
        /// the user starting from the given name; null when the user cancels.
        /// </summary>
        internal static string IzaberiFajl(string nazivFajla, string putanja)
        {
            string naziv = Path.ChangeExtension(nazivFajla ?? "Excel", ".xlsx");
            if (!string.IsNullOrEmpty(putanja))
                return Path.Combine(putanja, naziv);
            using (var sfd = new SaveFileDialog { FileName = naziv, DefaultExt = "xlsx", Filter = "Excel (*.xlsx)|*.xlsx" })
                return sfd.ShowDialog() == DialogResult.OK ? sfd.FileName : null;
        }

        internal static void Otvori(string fajl)
        {
            Process.Start(new ProcessStartInfo(fajl) { UseShellExecute = true });
        }

        private static bool IsNumeric(System.Type t)
        {
            return new[] { typeof(decimal), typeof(double), typeof(float), typeof(int), typeof(long), typeof(short), typeof(byte) }.Contains(t);
        }
    }
}
