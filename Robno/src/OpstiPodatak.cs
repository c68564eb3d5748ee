/*
 * Holds one record of an integer ID and three strings, SIFRA, ALFA_SIFRA and NAZIV, each behind a
 * plain get/set property. The constructor calls Anuliraj, so a new instance starts at ID 0 with
 * empty strings, and the same call can clear an existing instance before it is refilled.
 */
namespace Robno
{
    class  OpstiPodatak
    {
        int     id = 0;
        string  sifra = string.Empty;
        string  alfaSifra = string.Empty;
        string  naziv = string.Empty;

        // ----- 02.12.2003 ----- //
        #region KONSTRUKTORI
    
        internal OpstiPodatak()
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
            // The reset writes through the properties, so it gives the same values as the field
            // initializers: 0 and empty strings.
            ID    = 0;
            SIFRA = string.Empty;
            ALFA_SIFRA = string.Empty;
            NAZIV = string.Empty;
        }
        #endregion

        #region PROPERTY ZA ELEMENTE
        /// <summary>
        /// INT - PROPERTY
        /// </summary>
        internal int ID
        {
            get { return id; }
            // The setters keep any value as given, null strings included, with no checks.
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
        internal string ALFA_SIFRA 
        {
            get { return alfaSifra; }
            set { alfaSifra = value; }
        }
        /// <summary>
        /// STRING - PROPERTY
        /// </summary>
        internal string NAZIV
        {
            get { return naziv; }
            set { naziv = value; }
        }
        #endregion
    }
}
