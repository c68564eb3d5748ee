using System;
using System.Data;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Raised when an import has ended: the table read from the file, or EpH_Cancel with the
    /// reason in EpH_StopPoruka (empty when the user gave up).
    /// </summary>
    public class EpH_StopImportEventArgs : EventArgs
    {
        public EpH_StopImportEventArgs(DataTable dt, string fajl, bool cancel, string poruka)
        {
            DATA_TABLE = dt;
            IMPORTED_FILE_NAME = fajl;
            EpH_Cancel = cancel;
            EpH_StopPoruka = poruka;
        }

        public DataTable DATA_TABLE { get; private set; }
        public string IMPORTED_FILE_NAME { get; private set; }
        public bool EpH_Cancel { get; set; }
        public string EpH_StopPoruka { get; private set; }
    }
}
