using System;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Progress of the background job: steps done of all, and the message a stored procedure sent
    /// (UserState). The owner sets XProgressMessage, which the wait display shows.
    /// </summary>
    public class EpH_ProgressChangedEventArgs : EventArgs
    {
        public EpH_ProgressChangedEventArgs(int idObrada, long current, long count, object userState)
        {
            XID_Obrada = idObrada;
            XCurrent = current;
            XCount = count;
            UserState = userState;
        }

        public int XID_Obrada { get; private set; }
        public long XCurrent { get; private set; }
        public long XCount { get; private set; }
        public object UserState { get; private set; }
        public string XProgressMessage { get; set; } = string.Empty;
    }
}
