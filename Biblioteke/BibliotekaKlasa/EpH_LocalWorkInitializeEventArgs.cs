using System;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Raised before the background job: the owner tells which job it is and how many steps its
    /// local work has.
    /// </summary>
    public class EpH_LocalWorkInitializeEventArgs : EventArgs
    {
        public int XID_Obrada { get; set; }
        public long XCount { get; set; }
    }
}
