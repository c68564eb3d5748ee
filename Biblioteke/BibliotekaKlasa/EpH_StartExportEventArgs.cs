using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Raised before an export is written: the handler picks the grid, the file and sheet names,
    /// the title lines above the table and the header rows, or cancels the export.
    /// </summary>
    public class EpH_StartExportEventArgs : CancelEventArgs
    {
        public EpH_StartExportEventArgs(EpH_ExportType exportType, DataGridView dgv, string naslov)
        {
            EXPORT_TYPE = exportType;
            EpH_DGV = dgv;
            EpH_FILE_NAME = naslov;
            EpH_SHEET_NAME = naslov;
            EpH_REDOVI_ZAGLAVLJA.Add(naslov);
        }

        public EpH_ExportType EXPORT_TYPE { get; private set; }
        /// <summary>
        /// The grid whose visible columns and rows are written.
        /// </summary>
        public DataGridView EpH_DGV { get; set; }
        /// <summary>
        /// The file name offered in the save dialog, without extension.
        /// </summary>
        public string EpH_FILE_NAME { get; set; }
        public string EpH_SHEET_NAME { get; set; }
        /// <summary>
        /// Title lines written above the table, one a row; the first is the screen's title.
        /// </summary>
        public List<string> EpH_REDOVI_ZAGLAVLJA { get; } = new List<string>();
        /// <summary>
        /// How many rows the table's column header takes (a multi-row header); at least one.
        /// </summary>
        public int EpH_BrojRedovaZaglavlja { get; set; } = 1;
        public int EpH_RowZaglavljaHeight { get; set; } = 20;
        /// <summary>
        /// Opens the written Excel file when the export ends.
        /// </summary>
        public bool EpH_OpenExcelAutomatically { get; set; } = true;
        /// <summary>
        /// Extra values a particular export method reads.
        /// </summary>
        public object[] EpH_DODATNI_PODACI { get; set; } = new object[0];
        /// <summary>
        /// The group rows of a grouped grid, for exports that write them.
        /// </summary>
        public IList EpH_GROUP_ROW_ITEM_LIST { get; set; }
    }
}
