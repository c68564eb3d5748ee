using System.ComponentModel;

namespace BibliotekaKlasa
{
    /// <summary>
    /// One step of the local work (XCurrent counts from 0); Cancel stops the job.
    /// </summary>
    public class EpH_LocalWorkEventArgs : CancelEventArgs
    {
        public EpH_LocalWorkEventArgs(int idObrada, long current)
        {
            XID_Obrada = idObrada;
            XCurrent = current;
        }

        public int XID_Obrada { get; private set; }
        public long XCurrent { get; private set; }
    }
}
