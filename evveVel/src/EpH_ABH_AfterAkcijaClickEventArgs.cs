using BazneKlase;
using System.ComponentModel;

namespace evveVel
{
    /// <summary>
    /// Klasa za agrumente koju prosledjujemo pri pozivu akcije iz ActionToolba OnAkcijaClick eventa
    /// </summary>
    public class EpH_ABH_AfterAkcijaClickEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Mode and action ID have private setters, so they are fixed once constructed; a handler
        /// can change only Cancel.
        /// </summary>
        private BaznaForma.ModForme xMOD = BaznaForma.ModForme.REGULAR;
        /// <summary>
        /// MOD forme kada je kliknuto na akciju u ActionToolbaru
        /// </summary>
        public BaznaForma.ModForme XMOD
        {
            get { return xMOD; }
            private set { xMOD = value; }
        }
        private int xID_LEX_AKCIJE = 0;
        /// <summary>
        /// ID_LEX kliknute akcije u ActionToolbaru
        /// </summary>
        public int XID_LEX_AKCIJE
        {
            get { return xID_LEX_AKCIJE; }
            private set { xID_LEX_AKCIJE = value; }
        }

        private bool xAkcijaIzvrsena = false;
        /// <summary>
        /// Da li je funkcionalnost za obradu akcije izvrsena u parent modul-u
        /// </summary>
        public bool XAkcijaIzvrsena
        {
            get { return xAkcijaIzvrsena; }
            private set { xAkcijaIzvrsena = value; }
        }

        /// <summary>
        /// The two-argument form assumes the parent module already handled the action, so
        /// XAkcijaIzvrsena starts true.
        /// </summary>
        public EpH_ABH_AfterAkcijaClickEventArgs(BaznaForma.ModForme modForme, int Id_lex)
        {
            xMOD = modForme;
            xID_LEX_AKCIJE = Id_lex;
            xAkcijaIzvrsena = true;
        }

        /// <summary>
        /// Lets the caller state explicitly whether the parent module handled the action.
        /// </summary>
        public EpH_ABH_AfterAkcijaClickEventArgs(BaznaForma.ModForme modForme, int Id_lex, bool akcijaIzvrsena)
        {
            xMOD = modForme;
            xID_LEX_AKCIJE = Id_lex;
            xAkcijaIzvrsena = akcijaIzvrsena;
        }
        /// <summary>
        /// Property koji govori da li se radi o akciji koja ovoj formi daje NOVI mod
        /// </summary>
        public bool JeNovi
        {
            // The same action ID 2149 means different things by mode: in IZMENA it counts as new,
            // in NOVI as edit, in REGULAR as refresh.
            get { return (xID_LEX_AKCIJE == 17) || (xID_LEX_AKCIJE == 19) || (xID_LEX_AKCIJE == 2149 && xMOD == BaznaForma.ModForme.IZMENA); }
        }
        /// <summary>
        ///  Property koji govori da li se radi o akciji koja ovoj formi daje IZMENA mod
        /// </summary>
        public bool JeIzmena
        {
            get { return (xID_LEX_AKCIJE == 18 || (xID_LEX_AKCIJE == 2149 && xMOD == BaznaForma.ModForme.NOVI)); }
        }
        /// <summary>
        ///  Property koji govori da li se radi o akciji koja podrazumeva akciju snimanja unetih podataka
        /// </summary>
        public bool JeSacuvaj
        {
            get { return xID_LEX_AKCIJE == 22; }
        }
        /// <summary>
        ///  Property koji govori da li se radi o akciji koja podrazumeva akciju ponistavanja unetih podataka
        ///   u mod forme NOVI ili promeni unete ili snimljene podatke
        /// </summary>
        public bool JePonisti
        {
            get { return xID_LEX_AKCIJE == 21; }
        }
        /// <summary>
        /// Property koji govori da li se radi o akciji koja ovoj formi daje akciju brisanja podataka
        /// </summary>
        public bool JeBrisanje
        {
            get { return xID_LEX_AKCIJE == 20; }
        }
        /// <summary>
        ///  Property koji govori da li se radi o akciji koja ovoj formi daje akciju osvezavanja prikaza
        /// </summary>
        public bool JeOsveziPrikaz
        {
            // The flags never overlap, so at most one of them is true. An ID other than 17 to 22
            // or 2149 sets none, and so does 2149 in any other mode.
            get { return (xID_LEX_AKCIJE == 2149 && xMOD == BaznaForma.ModForme.REGULAR); }
        }

    }
}
