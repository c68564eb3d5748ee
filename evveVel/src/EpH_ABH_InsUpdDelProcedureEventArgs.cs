using System.ComponentModel;
using System.Windows.Forms;
using BazneKlase;

namespace evveVel
{
    //UPIS BRIS AZUR
    /// <summary>
    /// Klasa za agrumente koju prosledjujemo pri pozivu PozoviProceduru OnPozoviProceduru eventa
    /// </summary>
    public class EpH_ABH_InsUpdDelProcedureEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Procedura
        /// </summary>
        private string xProcedura;
        /// <summary>
        /// Property za string - naziv procedure
        /// </summary>
        public string XProcedura
        {
            // Procedure name, parameters and database have public setters, so a handler may
            // replace any of them; mode and action ID stay fixed after construction.
            get { return xProcedura; }
            set { xProcedura = value; }
        }

        /// <summary>
        /// Parametri procedure
        /// </summary>
        private object[,] xParametriProcedure;
        /// <summary>
        /// Property za 2D matricu ciji prvi stubac su nazivi parametara procedure, a drugi je njihova vrednost.
        /// </summary>
        public object[,] XParametriProcedure
        {
            // Rows are parameters, with column 0 holding the name and column 1 the value, so a
            // call with three parameters is an object[3,2].
            get { return xParametriProcedure; }
            set { xParametriProcedure = value; }
        }

        /// <summary>
        /// Ime baze iz koje se poziva procedura: Hubie, Adress, ...
        /// </summary>
        private string xImeBaze = "Hubie";

        /// <summary>
        /// Property za string - Ime baze iz koje se poziva procedura: Hubie, Adress, ...
        /// </summary>
        public string XImeBaze
        {
            get { return xImeBaze; }
            set { xImeBaze = value; }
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

        public EpH_ABH_InsUpdDelProcedureEventArgs(string procedura, object[,] parametriProcedure, string imeBaze, BaznaForma.ModForme modForme, int Id_lex)
        {
            // Every argument is stored as given, so the "Hubie" default never survives this
            // constructor and a null imeBaze stays null.
            xProcedura = procedura;
            xParametriProcedure = parametriProcedure;
            xImeBaze = imeBaze;
            xMOD = modForme;
            xID_LEX_AKCIJE = Id_lex;
        }

    }
}
