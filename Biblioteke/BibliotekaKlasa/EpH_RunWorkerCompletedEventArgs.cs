using System;
using System.Data;

namespace BibliotekaKlasa
{
    /// <summary>
    /// The background job has ended: the data set its procedure gave and the error it ended with.
    /// </summary>
    public class EpH_RunWorkerCompletedEventArgs : EventArgs
    {
        public EpH_RunWorkerCompletedEventArgs(int idObrada, DataSet ds, string greska)
        {
            XID_Obrada = idObrada;
            DS_EI = ds;
            XErrorMessageSQL = greska;
        }

        public int XID_Obrada { get; private set; }
        public DataSet DS_EI { get; private set; }
        public string XErrorMessageSQL { get; private set; }
    }
}
