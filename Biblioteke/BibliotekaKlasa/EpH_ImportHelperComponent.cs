/*
 * Reads a spreadsheet into a DataTable between two screen events. EpH_ImportMethod raises
 * EpH_StartImport so the screen can fill in the arguments or cancel. It then finds the private
 * method named by EpH_ImportMethodName through reflection, invokes it with those arguments, and
 * passes the table, file and error it returns out through EpH_StopImport. A cancel, or an error
 * thrown by that method, still raises EpH_StopImport with the cancel flag set.
 * EpH_ImportFromExcel_UNI reads every row of the file's first sheet into memory before it builds
 * the table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExcelDataReader;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Reads a file the user picks (or USER_DEFINED_IMPORT_PATH) into a table for a grid.
    /// EpH_ImportMethodName names the import method; EpH_StartImport lets the screen set the
    /// import up, EpH_StopImport hands it the table read.
    /// </summary>
    public class EpH_ImportHelperComponent : Component, ISupportInitialize
    {
        public EpH_ImportHelperComponent()
        {
        }

        public EpH_ImportHelperComponent(IContainer container)
        {
            container.Add(this);
        }

        public DataGridView DGV { get; set; }

        public string EpH_ImportMethodName { get; set; } = "EpH_ImportFromExcel_UNI";

        /// <summary>
        /// The file to import; empty lets the user pick it.
        /// </summary>
        public string USER_DEFINED_IMPORT_PATH { get; set; } = string.Empty;

        public event EpH_StartImportEventHandler EpH_StartImport;
        public event EpH_StopImportEventHandler EpH_StopImport;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// The tip argument is not read; the call runs whatever method EpH_ImportMethodName names.
        /// </summary>
        public void EpH_ImportMethod(EpH_ImportType tip)
        {
            EpH_StartImportEventArgs e = new EpH_StartImportEventArgs(DGV);
            EpH_StartImport?.Invoke(this, e);
            // A cancelled start still raises EpH_StopImport, with no table and the cancel flag
            // set, so the screen gets an end event here too.
            if (e.Cancel)
            {
                EpH_StopImport?.Invoke(this, new EpH_StopImportEventArgs(null, string.Empty, true, string.Empty));
                return;
            }
            // The lookup covers only non-public instance methods, so the name must match one like
            // EpH_ImportFromExcel_UNI that takes the start arguments and returns the stop
            // arguments.
            MethodInfo mi = GetType().GetMethod(EpH_ImportMethodName, BindingFlags.Instance | BindingFlags.NonPublic);
            EpH_StopImportEventArgs kraj;
            try
            {
                kraj = (EpH_StopImportEventArgs)mi.Invoke(this, new object[] { e });
            }
            catch (TargetInvocationException ex)
            {
                // An error inside the import method arrives wrapped, so its inner message is
                // passed on; the path reported is the set path, not a file the user picked.
                kraj = new EpH_StopImportEventArgs(null, USER_DEFINED_IMPORT_PATH, true, ex.InnerException.Message);
            }
            EpH_StopImport?.Invoke(this, kraj);
        }

        /// <summary>
        /// The first sheet of an Excel file: the column names from the header row that
        /// EpH_DODATNI_PODACI names, the rows after all header rows.
        /// </summary>
        private EpH_StopImportEventArgs EpH_ImportFromExcel_UNI(EpH_StartImportEventArgs e)
        {
            string fajl = USER_DEFINED_IMPORT_PATH;
            if (fajl.EpH_IsNullOrWhiteSpace())
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = "Excel (*.xlsx;*.xls)|*.xlsx;*.xls";
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        return new EpH_StopImportEventArgs(null, string.Empty, true, string.Empty);
                    }
                    fajl = dlg.FileName;
                }
            }

            // EpH_DODATNI_PODACI[0] is the zero-based row that holds the column names, and [1] is
            // the count of header rows to skip. With neither given, row 0 holds the names and data
            // starts at row 1. With 2 and 3, names come from row 2 and data from row 3 on.
            int iznadNaziva = e.EpH_DODATNI_PODACI.Length > 0 ? e.EpH_DODATNI_PODACI[0].AspToInt32() : 0;
            int redovaZaglavlja = e.EpH_DODATNI_PODACI.Length > 1 ? e.EpH_DODATNI_PODACI[1].AspToInt32() : 1;

            List<object[]> redovi = new List<object[]>();
            // FileShare.ReadWrite lets the file open even while another program holds it open for
            // writing.
            using (FileStream fs = File.Open(fajl, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(fs))
            {
                while (reader.Read())
                {
                    object[] red = new object[reader.FieldCount];
                    for (int i = 0; i < red.Length; i++)
                        red[i] = reader.GetValue(i);
                    redovi.Add(red);
                }
            }

            DataTable dt = new DataTable(Path.GetFileNameWithoutExtension(fajl));
            // A file with no more rows than iznadNaziva yields an empty table with no columns
            // rather than an error.
            if (redovi.Count > iznadNaziva)
            {
                object[] nazivi = redovi[iznadNaziva];
                for (int c = 0; c < nazivi.Length; c++)
                {
                    string naziv = Convert.ToString(nazivi[c]).Trim();
                    // Blank or repeated names become Kolona plus the 1-based position, so a second
                    // Iznos in the third column becomes Kolona3.
                    if (naziv.Length == 0 || dt.Columns.Contains(naziv)) naziv = "Kolona" + (c + 1);
                    dt.Columns.Add(naziv, typeof(object));
                }
                for (int r = redovaZaglavlja; r < redovi.Count; r++)
                {
                    object[] red = new object[nazivi.Length];
                    // Rows shorter than the name row are padded with nulls and longer ones are cut
                    // to its width; the nulls then become DBNull for the table.
                    Array.Copy(redovi[r], red, Math.Min(red.Length, redovi[r].Length));
                    dt.Rows.Add(red.Select(v => v ?? DBNull.Value).ToArray());
                }
            }
            return new EpH_StopImportEventArgs(dt, fajl, false, string.Empty);
        }
    }
}
