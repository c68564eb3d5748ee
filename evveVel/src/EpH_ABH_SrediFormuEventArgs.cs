/*
 * Passes the form mode, the action ID and an optional selected tab index for SrediFormu and its
 * event. All three are set only through the constructors, because the setters are private.
 */
using System;
using BazneKlase;

namespace evveVel
{
    /// <summary>
    /// Klasa za agrumente koju prosledjujemo pri pozivu SrediFormu kao i za event OnSrediFormu
    /// </summary>
    public class EpH_ABH_SrediFormuEventArgs : EventArgs
    {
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
        /// Stays -1 when the two-argument constructor is used, because only the three-argument
        /// constructor sets it.
        /// </summary>
        private int xSelectedTabIndex = -1;
        public int XSelectedTabIndex
        {
            get { return xSelectedTabIndex; }
            private set { xSelectedTabIndex = value; }
        }
        public EpH_ABH_SrediFormuEventArgs(BaznaForma.ModForme modForme, int Id_lex)
        {
            xMOD = modForme;
            xID_LEX_AKCIJE = Id_lex;
        }
        public EpH_ABH_SrediFormuEventArgs(BaznaForma.ModForme modForme, int Id_lex, int tabindex)
        {
            xMOD = modForme;
            xID_LEX_AKCIJE = Id_lex;
            xSelectedTabIndex = tabindex;
        }
    }
}
