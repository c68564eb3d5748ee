/*
 * Holds one price-list result for an article: a VP and an MP price with their names, decimal
 * counts and margins, a valid-from date, a lock date and time, and TBR_Prodaja. GetPodaciCenovnik
 * clears the object with Anuliraj and runs sp_GetCenovnikMpVpVazeci for the active company, the
 * active language and the given price list, article and date. It then copies the first returned
 * row into the fields through SetPoslednjaZakljucana. Failures in the query and in the row copy do
 * not leave GetPodaciCenovnik. A reported error string is shown in a dialog, exceptions are
 * swallowed, and the object is left cleared or partly filled. Callers read the result through the
 * properties, which also have public setters that do no checks.
 */
using BibliotekaKlasa;
using System;
using System.Data;

namespace evveVel
{
    /// <summary>
    /// 6.5.2022.
    /// Klasa koja predstavlja poslednji zakljucan datum za prososledjene
    /// Predlog- neki cenovnik i neki artikal
    /// Podesti se callom procedure u bazi GetCenovnikMpVpVazeci
    /// Sto se tice cena 4 i 5, nece se koristiti u ovoj klasi
    /// </summary>
    [Serializable]
    public class EpH_PoslednjaZakljucanaCena
    {
        #region Fields (14)

        /// <summary>
        /// Each field starts at its Anuliraj value, and a DBNull column leaves the field there. So
        /// 0, an empty string or DateTime.MinValue can mean either that the object was cleared or
        /// that the row had no data.
        /// </summary>
        private int _fk_Artikal;
        private string _NazivVpCene;
        private decimal _VpCena;
        private int _BrojDecimalaVpCene;
        private string _NazivMpCene;
        private decimal _MpCena;
        private int _BrojDecimalaMpCene;
        private string _NazivDatumaVaznostiOd;
        private DateTime _DatumVaznostiOd;
        private string _NazivDatumaZakljucenja;
        private DateTime _DatumIVremeZakljucenja;
        private decimal _MpMarza;
        private decimal _VpMarza;

        private int _TBR_Prodaja;

        #endregion Fields

        #region Properties (14)



        /// <summary>
        /// Sifra artikla koji je trazen
        /// </summary>
        public int fk_Artikal
        {
            get
            {
                return _fk_Artikal;
            }

            set
            {
                _fk_Artikal = value;
            }
        }

        /// <summary>
        /// Uvek VP 1
        /// </summary>
        public string NazivVpCene
        {
            get
            {
                return _NazivVpCene;
            }

            set
            {
                _NazivVpCene = value;
            }
        }

        public decimal VpCena
        {
            get
            {
                return _VpCena;
            }

            set
            {
                _VpCena = value;
            }
        }

        public int BrojDecimalaVpCene
        {
            get
            {
                return _BrojDecimalaVpCene;
            }

            set
            {
                _BrojDecimalaVpCene = value;
            }
        }

        public string NazivMpCene
        {
            get
            {
                return _NazivMpCene;
            }

            set
            {
                _NazivMpCene = value;
            }
        }

        public decimal MpCena
        {
            get
            {
                return _MpCena;
            }

            set
            {
                _MpCena = value;
            }
        }

        public int BrojDecimalaMpCene
        {
            get
            {
                return _BrojDecimalaMpCene;
            }

            set
            {
                _BrojDecimalaMpCene = value;
            }
        }

        public string NazivDatumaVaznostiOd
        {
            get
            {
                return _NazivDatumaVaznostiOd;
            }

            set
            {
                _NazivDatumaVaznostiOd = value;
            }
        }

        public DateTime DatumVaznostiOd
        {
            get
            {
                return _DatumVaznostiOd;
            }

            set
            {
                _DatumVaznostiOd = value;
            }
        }

        public string NazivDatumaZakljucenja
        {
            get
            {
                return _NazivDatumaZakljucenja;
            }

            set
            {
                _NazivDatumaZakljucenja = value;
            }
        }

        public DateTime DatumIVremeZakljucenja
        {
            get
            {
                return _DatumIVremeZakljucenja;
            }

            set
            {
                _DatumIVremeZakljucenja = value;
            }
        }

        public decimal MpMarza
        {
            get
            {
                return _MpMarza;
            }

            set
            {
                _MpMarza = value;
            }
        }

        public decimal VpMarza
        {
            get
            {
                return _VpMarza;
            }

            set
            {
                _VpMarza = value;
            }
        }

        public int TBR_Prodaja
        {
            get
            {
                return _TBR_Prodaja;
            }

            set
            {
                _TBR_Prodaja = value;
            }
        }

        #endregion Properties

        #region Constructors (1)

        /// <summary>
        /// The field defaults are already zero and DateTime.MinValue. The only change Anuliraj
        /// makes here is that the name strings start empty instead of null.
        /// </summary>
        public EpH_PoslednjaZakljucanaCena()
        {
            Anuliraj();
        }
        #endregion Constructors

        #region Methods (3)

        // Public Methods (2) 

        public void Anuliraj()
        {
            // Public so one instance can be cleared and reused between lookups.
            _fk_Artikal = 0;
            _NazivVpCene = string.Empty;
            _VpCena = 0;
            _BrojDecimalaVpCene = 0;
            _NazivMpCene = string.Empty;

            _MpCena = 0;
            _BrojDecimalaMpCene = 0;
            _NazivDatumaVaznostiOd = string.Empty;
            _DatumVaznostiOd = DateTime.MinValue;

            _NazivDatumaZakljucenja = string.Empty;
            _DatumIVremeZakljucenja = DateTime.MinValue;
            _MpMarza = 0;
            _VpMarza = 0;
            _TBR_Prodaja = 0;
        }

              
        /// <summary>
        /// Copies one result row into the fields column by column, skipping DBNull values so those
        /// fields keep what Anuliraj set. Asking a DataRow for a column it lacks throws
        /// ArgumentException. Except for TBR_Prodaja, that exception leaves this method and stops
        /// the later columns from being copied. GetPodaciCenovnik's catch then swallows it, so the
        /// object ends up partly filled.
        /// </summary>
        private void SetPoslednjaZakljucana(DataRow dr)
        {
            if (dr == null) return;
            
            if (dr["fk_Artikal"] != DBNull.Value)
            {
                _fk_Artikal = dr["fk_Artikal"].AspToInt32();
            }
            if (dr["NazivVpCene"] != DBNull.Value)
            {
                _NazivVpCene = dr["NazivVpCene"].ToString();
            }

            if (dr["VpCena"] != DBNull.Value)
            {
                _VpCena = dr["VpCena"].AspToDecimal();
            }
            if (dr["BrojDecimalaVpCene"] != DBNull.Value)
            {
                _BrojDecimalaVpCene = dr["BrojDecimalaVpCene"].AspToInt32();
            }

            if (dr["NazivMpCene"] != DBNull.Value)
            {
                _NazivMpCene = dr["NazivMpCene"].ToString();
            }

            if (dr["MpCena"] != DBNull.Value)
            {
                _MpCena = dr["MpCena"].AspToDecimal();
            }

            if (dr["BrojDecimalaMpCene"] != DBNull.Value)
            {
                _BrojDecimalaMpCene = dr["BrojDecimalaMpCene"].AspToInt32();
            }

            if (dr["NazivDatumaVaznostiOd"] != DBNull.Value)
            {
                _NazivDatumaVaznostiOd = dr["NazivDatumaVaznostiOd"].ToString();
            }

            if (dr["DatumVaznostiOd"] != DBNull.Value)
            {
                _DatumVaznostiOd = dr["DatumVaznostiOd"].AspToDateTime();
            }

            if (dr["NazivDatumaZakljucenja"] != DBNull.Value)
            {
                _NazivDatumaZakljucenja = dr["NazivDatumaZakljucenja"].ToString();
            }

            if (dr["DatumIVremeZakljucenja"] != DBNull.Value)
            {
                _DatumIVremeZakljucenja = dr["DatumIVremeZakljucenja"].AspToDateTime();
            }

            if (dr["MpMarza"] != DBNull.Value)
            {
                _MpMarza = dr["MpMarza"].AspToDecimal();
            }
            if (dr["VpMarza"] != DBNull.Value)
            {
                _VpMarza = dr["VpMarza"].AspToDecimal();
            }

            // Has its own try, so a result without a TBR_Prodaja column, or any exception while
            // converting it, leaves TBR_Prodaja at 0 and keeps every column already copied above.
            try
            {
                if (dr["TBR_Prodaja"] != DBNull.Value)
                {
                    _TBR_Prodaja = dr["TBR_Prodaja"].AspToInt32();
                }
            }
            catch { }
        }
        /// <summary>
        /// Datum zadat, mora se proslediti  jer mozda nije aktivni
        /// </summary>
        /// <param name="fk_Cenovnik"></param>
        /// <param name="fk_Artikal"></param>
        /// <param name="datum"></param>
        public void GetPodaciCenovnik(int fk_Cenovnik, int fk_Artikal, DateTime datum)
        {
            string pImeSP = "sp_GetCenovnikMpVpVazeci";
            object[,] parametri;
            // This empty DataSet is replaced by the result of EpH_VratiDataSetPodaci before it is
            // read.
            DataSet ds = new DataSet();
            // Besides the price list, article and date, the query uses Europos.Init's active
            // company Sifra and active language ID. The same arguments can therefore return
            // different data after either of those changes.
            parametri = new object[,]
            {
               {"@Sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra},
               {"@jezik_id", Europos.Init.AktivanJezik.ID},
               {"@fk_Cenovnik", fk_Cenovnik},
               {"@fk_Artikal", fk_Artikal},
               {"@datum", datum}
            };



            // inicijalizacija na brute !!!!!!!!!!!!!!!
            Anuliraj();
            // Anuliraj has already run before this try. If anything below fails, the object holds
            // cleared or partly copied values, never the previous lookup's full data.
            try
            {
                // EpH_VratiDataSetPodaci reports a failure through this ref string. It starts
                // empty, so any text left in it afterwards is treated as an error.
                string ponudjacGreska = "";
                ds = EpH_SQL_For_BackGroundWorker.EpH_VratiDataSetPodaci(pImeSP, parametri, false, false, BibliotekaKlasa.Strings.ApplicationName, ref ponudjacGreska);

                if (ds != null)
                {
                    // A non-empty error string wins over the data: the dialog is shown and no row
                    // is copied, even if rows came back.
                    if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(ponudjacGreska))
                    {
                        // Only the first row is used. Extra rows are ignored, and with no rows the
                        // object stays cleared.
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            SetPoslednjaZakljucana(ds.Tables[0].Rows[0]);
                        }
                    }
                    else
                    {
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ponudjacGreska);
                    }


                }

            }
            catch { }

        }


        #endregion Methods
    }
}
