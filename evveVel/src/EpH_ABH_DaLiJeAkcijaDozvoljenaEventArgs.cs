using System.ComponentModel;
using BazneKlase;

namespace evveVel
{
    public class EpH_ABH_DaLiJeAkcijaDozvoljenaEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Error poruka koja se prosledjuje nazad onome ko zove proveru
        /// </summary>
        private string xErrorMessage = "";

        public string XErrorMessage
        {
            get { return xErrorMessage; }
            private set { xErrorMessage = value; }
        }

        private BaznaForma.ModForme xMOD = BaznaForma.ModForme.REGULAR;

        public BaznaForma.ModForme XMOD
        {
            get { return xMOD; }
            private set { xMOD = value; }
        }

        private int xID_LEX_AKCIJE = 0;

        public int XID_LEX_AKCIJE
        {
            get { return xID_LEX_AKCIJE; }
            private set { xID_LEX_AKCIJE = value; }
        }
        /// <summary>
        /// Konstruktor za agrumente koju prosledjujemo pri pozivu DaLiJeAkcijaDozvoljena 
        /// </summary>
        /// <param name="modForme"></param>
        /// <param name="Id_lex"></param>
        /// <param name="error"></param>
        public EpH_ABH_DaLiJeAkcijaDozvoljenaEventArgs(BaznaForma.ModForme modForme, int Id_lex, string error)
        {
            // Message, mode and ID are set only here. A handler cannot rewrite the message and can
            // only flip Cancel.
            xMOD = modForme;
            xID_LEX_AKCIJE = Id_lex;
            // A null error is stored as is, replacing the empty default.
            xErrorMessage = error;
        }
    }
}
