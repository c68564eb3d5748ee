/*
 * Holds six values of one record, set either to defaults or from a DataRow. Both constructors
 * first reset every field through AnulirajKursPodaci, so the row constructor only overwrites those
 * defaults. Each column is read by name and turned into text, and the numeric columns are parsed
 * through the EpConvert instance ec.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Robno
{
    //****************************************************************************************************
    //*  KursPodaci
    //****************************************************************************************************
    #region KursPodaci
    class KursPodaci
    {
        //##############################################################
        //##
        // Global variables used in the class
        //##
        #region GlobalVariables
        private int fk_valuta;
        private string alfa_valuta;
        private int sifra_valuta;
        private string naziv_valuta;
        private decimal upisanKurs;
        private decimal vazeciKursNaDan;
        #endregion
        //##
        #region Properties
        public int Fk_Valuta
        {
            get { return fk_valuta; }
            set { fk_valuta = value; }
        }
        public string Alfa_Valuta
        {
            get { return alfa_valuta; }
            set { alfa_valuta = value; }
        }
        public int Sifra_Valuta
        {
            get { return sifra_valuta; }
            set { sifra_valuta = value; }
        }
        public string Naziv_Valuta
        {
            get { return naziv_valuta; }
            set { naziv_valuta = value; }
        }
        public decimal UpisanKurs
        {
            get { return upisanKurs; }
            set { upisanKurs = value; }
        }
        public decimal VazeciKursNaDan
        {
            get { return vazeciKursNaDan; }
            set { vazeciKursNaDan = value; }
        }
        #endregion
        //##
        #region ClassDefaults
        private void AnulirajKursPodaci()
        {
            Fk_Valuta = 0;
            Alfa_Valuta = "";
            Sifra_Valuta = 0;
            Naziv_Valuta = "";
            // Zero with scale 10, so the value equals 0 but prints as 0.0000000000;
            // VazeciKursNaDan gets the same scale.
            UpisanKurs = new decimal(0, 0, 0, false, 10);
            VazeciKursNaDan = new decimal(0, 0, 0, false, 10);
        }
        #endregion
        //##
        #region Constructor
        EpControls.Util.EpConvert ec = new EpControls.Util.EpConvert();

        public KursPodaci()
        {
            //##
            #region AnullationParameters
            AnulirajKursPodaci();
            #endregion
            // END AnullationParameters
        }

        /// <summary>
        /// A null row leaves the object exactly as the parameterless constructor does.
        /// </summary>
        public KursPodaci(DataRow dr)
        {
            //##
            #region AnullationParameters
            AnulirajKursPodaci();
            #endregion
            // END AnullationParameters
            if (dr != null)
            {
                // Columns are read in order and any exception is swallowed. So if, say, the
                // Sifra_Valuta column is missing, Fk_Valuta and Alfa_Valuta keep their row values
                // while the later four keep their defaults.
                try
                {
                    // ToString turns a DBNull cell into an empty string before conversion, so the
                    // numeric columns rely on ec to parse that text.
                    Fk_Valuta = ec.Convert2Int32(dr["Fk_Valuta"].ToString());
                    Alfa_Valuta = dr["Alfa_Valuta"].ToString();
                    Sifra_Valuta = ec.Convert2Int32(dr["Sifra_Valuta"].ToString());
                    Naziv_Valuta = dr["Naziv_Valuta"].ToString();
                    UpisanKurs = ec.Convert2Decimal(dr["UpisanKurs"].ToString());
                    VazeciKursNaDan = ec.Convert2Decimal(dr["VazeciKursNaDan"].ToString());
                }
                catch (Exception)
                {
                    
                }
            }
        }
        #endregion
    }
    #endregion

}
