using System;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Raised when the background job starts: the owner names the job and, for a job that runs a
    /// stored procedure, the procedure, its parameters (name, value pairs), the database and an
    /// output parameter. Without a procedure the job runs the owner's local work row by row.
    /// </summary>
    public class EpH_DoWorkEventArgs : EventArgs
    {
        public EpH_DoWorkEventArgs(int idObrada)
        {
            XID_Obrada = idObrada;
        }

        public int XID_Obrada { get; set; }
        public string XNazivProcedure { get; set; } = string.Empty;
        public object[,] XParametriProcedure { get; set; }
        public string XImeBaze { get; set; } = string.Empty;
        public EpH_OutputParameter XOUT_PARAMETER { get; set; }
    }
}
