using System.Data;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;

namespace Europos.Excel
{
    /// <summary>
    /// Reads an Excel workbook (.xls or .xlsx) that the user picks into a DataSet, one table per
    /// sheet, every row as it stands in the sheet (the caption row included).
    /// </summary>
    public static class ImportExcel
    {
        /// <summary>
        /// The workbook read last, one table per sheet; null before the first read.
        /// </summary>
        public static DataSet SetPodaciExcel { get; private set; }

        /// <summary>
        /// Full path of the workbook picked last.
        /// </summary>
        public static string NazivExcelFajla { get; private set; } = string.Empty;

        /// <summary>
        /// True when the picked workbook could not be opened because another program (Excel)
        /// holds it.
        /// </summary>
        public static bool KoristiSe { get; private set; }

        /// <summary>
        /// Lets the user pick a workbook, starting in the given folder, and reads it. False when the
        /// user cancels; when the file is held by another program, true with KoristiSe set.
        /// </summary>
        public static bool Importuj(string putanja)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.InitialDirectory = putanja;
                dlg.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx";
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                NazivExcelFajla = dlg.FileName;
            }

            KoristiSe = false;
            SetPodaciExcel = null;
            FileStream fajl;
            try
            {
                fajl = File.Open(NazivExcelFajla, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch (IOException)
            {
                KoristiSe = true;
                return true;
            }

            using (fajl)
            using (IExcelDataReader citac = ExcelReaderFactory.CreateReader(fajl))
            {
                DataSet ds = new DataSet();
                do
                {
                    DataTable tabela = new DataTable(citac.Name);
                    for (int i = 0; i < citac.FieldCount; i++)
                    {
                        tabela.Columns.Add("Column" + i, typeof(object));
                    }
                    while (citac.Read())
                    {
                        object[] red = new object[citac.FieldCount];
                        for (int i = 0; i < red.Length; i++)
                            red[i] = citac.GetValue(i);
                        tabela.Rows.Add(red);
                    }
                    ds.Tables.Add(tabela);
                }
                while (citac.NextResult());
                SetPodaciExcel = ds;
            }
            return true;
        }
    }
}
