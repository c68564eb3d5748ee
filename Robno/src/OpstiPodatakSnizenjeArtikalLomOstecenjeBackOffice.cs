/*
 * Holds one record of an integer ID and five strings, SIFRA, NAZIV, DATUM_VAZENJA_DO, PROCENAT and
 * BROJ_KOMADA, each behind a plain get/set property. The constructor calls Anuliraj, which sets ID
 * to 0 and every string to empty. Callers can call Anuliraj again to clear an instance before
 * refilling it.
 */
using System.Windows.Forms;

namespace Robno
{
    /// <summary>
    /// The class is public, but its constructor and members are internal, so only code in the same
    /// assembly can create instances or use the values.
    /// </summary>
    public class OpstiPodatakSnizenjeArtikalLomOstecenjeBackOffice 
    {
        int id = 0;
        string sifra=string.Empty;
        string naziv = string.Empty;
        /// <summary>
        /// The date, percentage and piece count are stored as text, so no parsing or range check
        /// happens in this class.
        /// </summary>
        string datumVazenjaDo = string.Empty;
        string procenat = string.Empty;
        string brojKomada=string.Empty;

        // ----- 02.12.2003 ----- //
        #region KONSTRUKTORI
    
        internal OpstiPodatakSnizenjeArtikalLomOstecenjeBackOffice()
        {
            Anuliraj();
        }

        #endregion

        #region ANULIRAJ ELEMENTE KLASE
        /// <summary>
        /// ANULIRAJ ELEMENTE KLASE
        /// </summary>
        internal void Anuliraj()
        {
            ID = 0;
            SIFRA = string.Empty;
            NAZIV = string.Empty;
            DATUM_VAZENJA_DO = string.Empty;
            PROCENAT = string.Empty;
            BROJ_KOMADA = string.Empty;
        }
        #endregion

        #region PROPERTY ZA ELEMENTE
        /// <summary>
        /// INT - PROPERTY
        /// </summary>
        internal int ID
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// STRING - PROPRTY
        /// </summary>
        internal string SIFRA 
        {
            get { return sifra; }
            set { sifra = value; }
        }
        /// <summary>
        /// STRING - PROPRTY
        /// </summary>
        internal string NAZIV 
        {
            get { return naziv; }
            set { naziv = value; }
        }
        /// <summary>
        /// STRING - PROPERTY
        /// </summary>
        internal string DATUM_VAZENJA_DO
        {
            get { return datumVazenjaDo; }
            set { datumVazenjaDo = value; }
        }
        /// <summary>
        /// STRING - PROPERTY
        /// </summary>
        internal string PROCENAT
        {
            // Any text is accepted, so a value such as "abc" is kept as is, and empty means not
            // set.
            get { return procenat; }
            set { procenat = value; }
        }
        /// <summary>
        /// BROJ KOMADA STRING PROPERTY
        /// </summary>
        internal string BROJ_KOMADA
        {
            get { return brojKomada; }
            set { brojKomada = value; }
        }
        #endregion
    }
}
