using System;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Raised when an export has ended; EpH_FILE_NAME is the file written, empty when none was.
    /// </summary>
    public class EpH_StopExportEventArgs : EventArgs
    {
        public EpH_StopExportEventArgs(string fileName)
        {
            EpH_FILE_NAME = fileName;
        }

        public string EpH_FILE_NAME { get; private set; }
    }
}
