/*
 * Runs one export per call: EpH_ExportMethod builds the start arguments from DGV and its form,
 * lets the EpH_StartExport handlers change or cancel them, then calls a private export method
 * found by name through reflection. Each export method asks for the file first, writes the visible
 * columns in display order and the visible data rows, and returns the path, or an empty string
 * when the dialog is cancelled. Whatever happens, EpH_StopExport is raised last with that path, so
 * a handler sees an empty path when nothing was written or an exception left the export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Writes a grid to a file the user picks: Excel (with the screen's title lines and the grid's
    /// header rows, or the raw values, or only the header as an import template), XML, CSV or tab
    /// separated text. EpH_ExportMethodName names the export method to run; when it is empty the
    /// export type picks it. EpH_StartExport lets the screen set up the export before it is
    /// written, EpH_StopExport tells it the export has ended.
    /// </summary>
    public class EpH_ExportHelperComponent : Component, ISupportInitialize
    {
        public EpH_ExportHelperComponent()
        {
        }

        public EpH_ExportHelperComponent(IContainer container)
        {
            // Adding the component to the designer's container lets the container dispose it with
            // the form.
            container.Add(this);
        }

        /// <summary>
        /// The grid exported unless the screen picks another in EpH_StartExport.
        /// </summary>
        public DataGridView DGV { get; set; }

        /// <summary>
        /// Must name one of the private instance methods below, each taking
        /// EpH_StartExportEventArgs and returning the written path.
        /// </summary>
        public string EpH_ExportMethodName { get; set; } = string.Empty;

        public event EpH_StartExportEventHandler EpH_StartExport;
        public event EpH_StopExportEventHandler EpH_StopExport;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Runs one export of the given type.
        /// </summary>
        public void EpH_ExportMethod(EpH_ExportType tip)
        {
            Form forma = DGV != null ? DGV.FindForm() : null;
            // The form's caption is handed to the arguments; with no grid or no form it is empty.
            EpH_StartExportEventArgs e = new EpH_StartExportEventArgs(tip, DGV, forma != null ? forma.Text : string.Empty);
            string fajl = string.Empty;
            try
            {
                // Handlers run before anything is written and may swap the grid, set the file and
                // sheet names or cancel.
                EpH_StartExport?.Invoke(this, e);
                // A cancelled export, or one left without a grid, writes nothing, and StopExport
                // gets an empty path.
                if (!e.Cancel && e.EpH_DGV != null)
                {
                    // A blank method name falls back to the export type's default, for example
                    // TABulatorCSV runs the CSV export.
                    string metod = EpH_ExportMethodName.EpH_IsNullOrWhiteSpace() ? PodrazumevaniMetod(tip) : EpH_ExportMethodName;
                    // Only non-public instance methods are searched, so the export methods stay
                    // private yet can be chosen by name.
                    MethodInfo mi = GetType().GetMethod(metod, BindingFlags.Instance | BindingFlags.NonPublic);
                    try
                    {
                        fajl = (string)mi.Invoke(this, new object[] { e });
                    }
                    catch (TargetInvocationException ex)
                    {
                        // Rethrowing the inner exception lets callers see the export's own error
                        // instead of the reflection wrapper.
                        throw ex.InnerException;
                    }
                }
            }
            finally
            {
                EpH_StopExport?.Invoke(this, new EpH_StopExportEventArgs(fajl));
            }
        }

        /// <summary>
        /// Maps both spellings of each type to one method, and any type not listed (the Excel types
        /// among them) to the full Excel export.
        /// </summary>
        private static string PodrazumevaniMetod(EpH_ExportType tip)
        {
            switch (tip)
            {
                case EpH_ExportType.XML:
                case EpH_ExportType.ExportToXML:
                    return "EpH_ExportXml_UNI_DGV";
                case EpH_ExportType.CSV:
                case EpH_ExportType.ExportToCSV:
                case EpH_ExportType.TABulatorCSV:
                    return "EpH_ExportCSV_UNI_DGV";
                case EpH_ExportType.ExportToTxt:
                    return "EpH_ExportTxT_UNI_DGV";
                default:
                    return "EpH_ExportExcel_UNI_DGV";
            }
        }

        #region Metodi exporta
        /// <summary>
        /// Excel with the title lines, the header rows and the values as the grid shows them.
        /// </summary>
        private string EpH_ExportExcel_UNI_DGV(EpH_StartExportEventArgs e)
        {
            // With the title lines and with the text shown in the cells.
            return Excel(e, true, true);
        }

        /// <summary>
        /// Excel with one header row and the cells' own values (numbers stay numbers).
        /// </summary>
        private string EpH_ExportExcel_UNI_DGV_RAW(EpH_StartExportEventArgs e)
        {
            // No title lines, and cell values typed through Vrednost instead of their display
            // text.
            return Excel(e, false, false);
        }

        /// <summary>
        /// Excel with the header rows and the grid's rows as they are, to be filled and imported.
        /// </summary>
        private string EpH_ExportExcel_UNI_DGV_Template(EpH_StartExportEventArgs e)
        {
            // saRedovima is false, so only the header rows are written, and the value mode is
            // never used.
            return Excel(e, false, true, false);
        }

        private string EpH_ExportXml_UNI_DGV(EpH_StartExportEventArgs e)
        {
            string fajl = IzaberiFajl(e.EpH_FILE_NAME, "XML (*.xml)|*.xml");
            if (fajl.Length == 0) return fajl;
            List<DataGridViewColumn> kolone = Kolone(e.EpH_DGV);
            // The table name becomes the XML root element, so it gets the same cleaning as a sheet
            // name.
            DataTable dt = new DataTable(NazivLista(e.EpH_SHEET_NAME));
            foreach (DataGridViewColumn k in kolone)
            {
                // EncodeLocalName escapes characters XML names reject, so "Iznos RSD" becomes
                // "Iznos_x0020_RSD"; the names must still be distinct, since DataTable refuses
                // duplicate column names.
                dt.Columns.Add(XmlConvertName(k.DataPropertyName.Length > 0 ? k.DataPropertyName : k.Name));
            }
            foreach (DataGridViewRow red in Redovi(e.EpH_DGV))
            {
                // Every value is stored as the text of its raw cell value, not its formatted text,
                // so the XML holds only strings.
                dt.Rows.Add(kolone.Select(k => (object)Convert.ToString(red.Cells[k.Index].Value)).ToArray());
            }
            // WriteSchema puts the column schema in the file, so it can be read back into a
            // DataTable as is.
            dt.WriteXml(fajl, XmlWriteMode.WriteSchema);
            return fajl;
        }

        /// <summary>
        /// Values as the grid shows them, separated by semicolons (tabs for TABulatorCSV).
        /// </summary>
        private string EpH_ExportCSV_UNI_DGV(EpH_StartExportEventArgs e)
        {
            string separator = e.EXPORT_TYPE == EpH_ExportType.TABulatorCSV ? "\t" : ";";
            string fajl = IzaberiFajl(e.EpH_FILE_NAME, "CSV (*.csv)|*.csv");
            if (fajl.Length == 0) return fajl;
            // Quotes are on, so a field holding the separator, a quote or a line break stays one
            // field.
            Tekst(e, fajl, separator, true);
            return fajl;
        }

        private string EpH_ExportTxT_UNI_DGV(EpH_StartExportEventArgs e)
        {
            string fajl = IzaberiFajl(e.EpH_FILE_NAME, "Text (*.txt)|*.txt");
            if (fajl.Length == 0) return fajl;
            // Tabs separate the fields, and no quoting is done; Polje turns tabs and line breaks
            // inside a value into spaces instead.
            Tekst(e, fajl, "\t", false);
            return fajl;
        }
        #endregion

        private string Excel(EpH_StartExportEventArgs e, bool saNaslovom, bool prikazaneVrednosti, bool saRedovima = true)
        {
            // The file is asked for before the workbook is built, so a cancel costs no work.
            string fajl = IzaberiFajl(e.EpH_FILE_NAME, "Excel (*.xlsx)|*.xlsx");
            if (fajl.Length == 0) return fajl;

            DataGridView dgv = e.EpH_DGV;
            List<DataGridViewColumn> kolone = Kolone(dgv);
            // Header groups are read from the grid's columns and drive how many header rows there
            // are and which cells get merged.
            EpH_DGV_MultiHeaderList zaglavlja = new EpH_DGV_MultiHeaderList();
            zaglavlja.EpH_FillHeaders(dgv);
            // Without header groups there is only one header row, whatever the screen asked for.
            int brojRedovaZaglavlja = zaglavlja.Count > 0 ? Math.Max(1, e.EpH_BrojRedovaZaglavlja) : 1;

            using (XLWorkbook wb = new XLWorkbook())
            {
                IXLWorksheet ws = wb.Worksheets.Add(NazivLista(e.EpH_SHEET_NAME));
                int r = 1;
                if (saNaslovom)
                {
                    foreach (string naslov in e.EpH_REDOVI_ZAGLAVLJA)
                    {
                        ws.Cell(r, 1).Value = naslov;
                        // Only the first title line is bold, because r starts at 1.
                        ws.Cell(r, 1).Style.Font.Bold = r == 1;
                        r++;
                    }
                    // One empty row separates the title lines from the header.
                    if (e.EpH_REDOVI_ZAGLAVLJA.Count > 0) r++;
                }

                int prviRedZaglavlja = r;
                for (int c = 0; c < kolone.Count; c++)
                {
                    // The group is looked up by grid index while c counts exported columns, which
                    // can differ when columns are hidden or reordered.
                    IEpDGV_TextBoxColumnHeader grupa = zaglavlja.ZaglavljeKolone(kolone[c].Index);
                    for (int nivo = 0; nivo < brojRedovaZaglavlja - 1; nivo++)
                    {
                        // Only the group's own column writes the caption, since the group object
                        // is that column, and levels above the caption count stay empty.
                        if (grupa != null && grupa.XHeaderTexts.Length > nivo && ((DataGridViewColumn)grupa).Index == kolone[c].Index)
                        {
                            ws.Cell(r + nivo, c + 1).Value = grupa.XHeaderTexts[nivo];
                            // The merge runs to the last exported column whose grid index is still
                            // within the group; a group over grid columns 2 to 4, exported at
                            // positions 1 to 3, gets its caption merged over sheet columns 2 to 4.
                            int poslednja = kolone.FindLastIndex(k => k.Index <= grupa.XPoslednjaKolona);
                            if (poslednja > c) ws.Range(r + nivo, c + 1, r + nivo, poslednja + 1).Merge();
                        }
                    }
                    // The column's own text always goes in the bottom header row; with three rows,
                    // levels 0 and 1 hold group captions.
                    ws.Cell(r + brojRedovaZaglavlja - 1, c + 1).Value = kolone[c].HeaderText;
                }
                if (kolone.Count > 0)
                {
                    // The range spans every header row and exported column; it is skipped when no
                    // column is visible, as it would be empty.
                    IXLRange zaglavlje = ws.Range(prviRedZaglavlja, 1, r + brojRedovaZaglavlja - 1, kolone.Count);
                    zaglavlje.Style.Font.Bold = true;
                    zaglavlje.Style.Fill.BackgroundColor = XLColor.LightGray;
                    zaglavlje.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    for (int i = 0; i < brojRedovaZaglavlja; i++)
                    {
                        // Multiplying by 0.75 turns pixels into points at 96 DPI, so a height of
                        // 40 gives 30-point rows.
                        ws.Row(prviRedZaglavlja + i).Height = e.EpH_RowZaglavljaHeight * 0.75;
                    }
                }
                // Data starts right below the header rows.
                r += brojRedovaZaglavlja;

                if (saRedovima)
                {
                    foreach (DataGridViewRow red in Redovi(dgv))
                    {
                        for (int c = 0; c < kolone.Count; c++)
                        {
                            DataGridViewCell celija = red.Cells[kolone[c].Index];
                            // Display mode writes the formatted text, so numbers become strings;
                            // raw mode keeps the cell's type through Vrednost.
                            ws.Cell(r, c + 1).Value = prikazaneVrednosti ? (XLCellValue)Convert.ToString(celija.FormattedValue) : Vrednost(celija.Value);
                        }
                        r++;
                    }
                }
                // Widths are fitted after all cells are filled, so they also cover the data rows.
                ws.Columns().AdjustToContents();
                wb.SaveAs(fajl);
            }

            if (e.EpH_OpenExcelAutomatically)
            {
                try
                {
                    // Opens the file in the program Windows links to its type; if that fails, the
                    // message goes only to debug output and the export still counts as done.
                    Process.Start(fajl);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }
            }
            return fajl;
        }

        private static XLCellValue Vrednost(object v)
        {
            // Empty and DBNull cells become blank cells, not the text of an empty value.
            if (v == null || v == DBNull.Value) return Blank.Value;
            if (v is DateTime) return (DateTime)v;
            if (v is bool) return (bool)v;
            if (v is TimeSpan) return (TimeSpan)v;
            if (v is string) return (string)v;
            if (v is IConvertible && !(v is char))
            {
                try
                {
                    return Convert.ToDouble(v);
                }
                catch (FormatException)
                {
                }
            }
            // Anything else, a char among them, is written as its text.
            return v.ToString();
        }

        private void Tekst(EpH_StartExportEventArgs e, string fajl, string separator, bool navodnici)
        {
            List<DataGridViewColumn> kolone = Kolone(e.EpH_DGV);
            StringBuilder sb = new StringBuilder();
            // The header line uses the column captions, with the same quoting as the data.
            sb.AppendLine(string.Join(separator, kolone.Select(k => Polje(k.HeaderText, separator, navodnici))));
            foreach (DataGridViewRow red in Redovi(e.EpH_DGV))
            {
                sb.AppendLine(string.Join(separator, kolone.Select(k => Polje(Convert.ToString(red.Cells[k.Index].FormattedValue), separator, navodnici))));
            }
            // Encoding.UTF8 writes a byte order mark, which lets Excel read non-ASCII letters in
            // the file correctly.
            File.WriteAllText(fajl, sb.ToString(), Encoding.UTF8);
        }

        private static string Polje(string tekst, string separator, bool navodnici)
        {
            // Without quoting, a value must not break the line or the fields, so separators and
            // line breaks become spaces.
            if (!navodnici) return tekst.Replace(separator, " ").Replace("\r", " ").Replace("\n", " ");
            // With the ";" separator, a;b is written as "a;b", and say "hi" as "say ""hi""" with
            // its inner quotes doubled.
            if (tekst.Contains(separator) || tekst.Contains("\"") || tekst.Contains("\n"))
            {
                return "\"" + tekst.Replace("\"", "\"\"") + "\"";
            }
            return tekst;
        }

        private static List<DataGridViewColumn> Kolone(DataGridView dgv)
        {
            // Visible columns sorted by DisplayIndex give the order shown on screen; callers still
            // read cells by each column's Index.
            return dgv.Columns.Cast<DataGridViewColumn>().Where(k => k.Visible).OrderBy(k => k.DisplayIndex).ToList();
        }

        private static IEnumerable<DataGridViewRow> Redovi(DataGridView dgv)
        {
            // Leaves out the empty new row at the bottom of an editable grid and any hidden row.
            return dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Visible);
        }

        /// <summary>
        /// Excel allows 31 characters in a sheet name and no []:*?/\.
        /// </summary>
        private static string NazivLista(string naziv)
        {
            // Forbidden characters are dropped, not replaced: "Prodaja: Q1/Q2" becomes "Prodaja
            // Q1Q2".
            string n = new string((naziv ?? string.Empty).Where(ch => "[]:*?/\\".IndexOf(ch) < 0).ToArray()).Trim();
            // Nothing left after cleaning, including a null name, falls back to a fixed name,
            // since a sheet needs one.
            if (n.Length == 0) n = "Sheet1";
            return n.Length > 31 ? n.Substring(0, 31) : n;
        }

        private static string XmlConvertName(string naziv)
        {
            // Also used for names Excel never sees, since only the XML export calls it.
            return System.Xml.XmlConvert.EncodeLocalName(naziv);
        }

        /// <summary>
        /// The file the user picks in the save dialog; empty when the dialog is cancelled.
        /// </summary>
        private static string IzaberiFajl(string naziv, string filter)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = filter;
                // Characters not allowed in file names are dropped from the suggested name, so
                // "Izveštaj 1/2" is offered as "Izveštaj 12".
                dlg.FileName = new string((naziv ?? string.Empty).Where(ch => Path.GetInvalidFileNameChars().All(x => x != ch)).ToArray());
                // An empty string tells every caller the user cancelled, and each export returns
                // it without writing.
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : string.Empty;
            }
        }
    }
}
