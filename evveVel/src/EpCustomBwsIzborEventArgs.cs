/*
 * Cancellable event data, with Cancel inherited from CancelEventArgs, that carries an
 * IzvrsiDefaultIzbor flag and a TekuciSlog string; the constructor sets both, and handlers can
 * change them.
 */
using System.ComponentModel;
using System.Drawing.Design;

namespace evveVel
{
    public class EpCustomBwsIzborEventArgs : CancelEventArgs
    {
        private bool izvrsiDefaultIzbor = false;
        private string xTekuciSlog = "";

        /// <summary>
        /// The one-argument form leaves TekuciSlog as an empty string, not null.
        /// </summary>
        public EpCustomBwsIzborEventArgs(bool defaultIzbor)
        {
            this.izvrsiDefaultIzbor = defaultIzbor;
        }

        public EpCustomBwsIzborEventArgs(bool defaultIzbor, string tekuciSlog )
        {
            izvrsiDefaultIzbor = defaultIzbor;
            xTekuciSlog = tekuciSlog;
        }

        public string TekuciSlog
        {
            get { return xTekuciSlog; }
            set { xTekuciSlog = value; }
        }

        public bool IzvrsiDefaultIzbor
        {
            get { return izvrsiDefaultIzbor; }
            set { izvrsiDefaultIzbor = value; }
        }
 

    }
}
