/*
 * Holds three data classes for a calculation grid: a tax-rate record that fills itself from a
 * DataRow, a calculative element that carries display, input, formula and range settings along
 * with its current and earlier value, and a result object that collects the outcome of a run over
 * many rows. The tax-rate record is reset by Anuliraj in both constructors, then Popuni copies
 * only the columns that exist and are not DBNull. Any field the row does not supply keeps its
 * current value. The result object adds up skipped rows and gathers error and info text into one
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Tax-rate record used as an IEpH_CustomPodatak; every field is a value type or string, so a
    /// fresh instance has no null members after Anuliraj runs.
    /// </summary>
    [Serializable]
    public class EpH_Kalkulacija_Grid_TLP_PoreskeStope : IEpH_CustomPodatak
    {
        #region Field
        //---------------------------------------

        private Int16 _Pk_Id;
        private Int32 _Id;
        /// <summary>
        /// One backing field serves both Sifra_PoreskeStope (as int) and Sifra (as text), so
        /// writing through either property changes what the other returns.
        /// </summary>
        private Int32 _Sifra;
        private DateTime _Datum_Vaznosti_OD;
        private Int32 _Fk_ST_20;        
        private String _Naziv_Fk_st_20;        
        private Decimal _Poreska_Stopa;
        private Decimal _Preracunata_Stopa;
        private String _Naziv;
        private String _Naziv_skr;
        private String _Opis;
        private Int32 _Jezik_id;
        /// <summary>
        /// Stored as an int flag; DaliDefault reads any nonzero value as true, so a row value of 2
        /// reads as true and writing true back stores 1.
        /// </summary>
        private Int32 _Dali_default;
        private Int32 _K_Ins;
        private Int32 _K_Upd;
        private DateTime _D_Ins;
        private DateTime _D_Upd;
        /// <summary>
        /// These three strings and the two FkSt fields are not read by Popuni; they keep their
        /// Anuliraj values unless a caller sets them through the properties.
        /// </summary>
        private string _DodatniPodatak1;
        private string _DodatniPodatak2;
        private string _DodatniPodatak3;
        private Int32 _FkSt_1;
        private Int32 _FkSt_2;

        //---------------------------------------
        #endregion

        #region Property
        //---------------------------------------

        public Int16 Pk_Id
        {
            get { return _Pk_Id; }
            set { _Pk_Id = value; }
        }

        public Int32 ID
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public Int32 Sifra_PoreskeStope
        {
            get { return _Sifra; }
            set { _Sifra = value; }
        }

        /// <summary>
        /// Text view of the same code: a code of 15 reads as "15", and ToString builds its label
        /// from this getter. The setter parses through AspToInt32.
        /// </summary>
        public String Sifra
        {
            get { return _Sifra.ToString(); }
            set { _Sifra = value.AspToInt32(); }
        }

        public DateTime Datum_Vaznosti_OD
        {
            get { return _Datum_Vaznosti_OD; }
            set { _Datum_Vaznosti_OD = value; }
        }

        public Int32 Fk_ST_20
        {
            get { return _Fk_ST_20; }
            set { _Fk_ST_20 = value; }
        }

        public String Naziv_Fk_st_20
        {
            get { return _Naziv_Fk_st_20; }
            set { _Naziv_Fk_st_20 = value; }
        }

        public Decimal Poreska_Stopa
        {
            get { return _Poreska_Stopa; }
            set { _Poreska_Stopa = value; }
        }

        public Decimal Preracunata_Stopa
        {
            get { return _Preracunata_Stopa; }
            set { _Preracunata_Stopa = value; }
        }

        public String Naziv
        {
            get { return _Naziv; }
            set { _Naziv = value; }
        }

        public String Naziv_skr
        {
            get { return _Naziv_skr; }
            set { _Naziv_skr = value; }
        }

        public String Opis
        {
            get { return _Opis; }
            set { _Opis = value; }
        }

        public Int32 Jezik_id
        {
            get { return _Jezik_id; }
            set { _Jezik_id = value; }
        }

        public Int32 Dali_default
        {
            get { return _Dali_default; }
            set { _Dali_default = value; }
        }

        /// <summary>
        /// Bool view over _Dali_default: zero is false and anything else is true.
        /// </summary>
        public bool DaliDefault
        {
            get { return (_Dali_default != 0); }
            set { _Dali_default = value ? 1 : 0; }
        }


        public Int32 K_Ins
        {
            get { return _K_Ins; }
            set { _K_Ins = value; }
        }

        public Int32 K_Upd
        {
            get { return _K_Upd; }
            set { _K_Upd = value; }
        }

        public DateTime D_Ins
        {
            get { return _D_Ins; }
            set { _D_Ins = value; }
        }

        public DateTime D_Upd
        {
            get { return _D_Upd; }
            set { _D_Upd = value; }
        }

        public String DodatniPodatak1
        {
            get { return _DodatniPodatak1; }
            set { _DodatniPodatak1 = value; }
        }

        public String DodatniPodatak2
        {
            get { return _DodatniPodatak2; }
            set { _DodatniPodatak2 = value; }
        }

        public String DodatniPodatak3
        {
            get { return _DodatniPodatak3; }
            set { _DodatniPodatak3 = value; }
        }
        //---------------------------------------
        public Int32 FkSt_1
        {
            get { return _FkSt_1; }
            set { _FkSt_1 = value; }
        }

        public Int32 FkSt_2
        {
            get { return _FkSt_2; }
            set { _FkSt_2 = value; }
        }


        //---------------------------------------
        #endregion

        #region Constructor
        //---------------------------------------

        public EpH_Kalkulacija_Grid_TLP_PoreskeStope()
        {
            // Resetting first means no string is null and dates start at DateTime.MinValue, even
            // when no row is given.
            this.Anuliraj();
        }

        public EpH_Kalkulacija_Grid_TLP_PoreskeStope(DataRow dr)
        {
            this.Anuliraj();
            // Popuni runs after the reset, so any column the row lacks leaves the default in place
            // rather than an uninitialised value.
            this.Popuni(dr);
        }

        //---------------------------------------
        #endregion

        #region Methods
        //---------------------------------------

        public void Anuliraj()
        {
            _Pk_Id = 0;
            _Id = 0;
            _Sifra = 0;
            _Datum_Vaznosti_OD = DateTime.MinValue;
            _Fk_ST_20 = 0;
            _Naziv_Fk_st_20 = String.Empty;
            _Poreska_Stopa = (Decimal)0m;
            _Preracunata_Stopa = (Decimal)0m;
            _Naziv = String.Empty;
            _Naziv_skr = String.Empty;
            _Opis = String.Empty;
            _Jezik_id = 0;
            _Dali_default = 0;
            _K_Ins = 0;
            _K_Upd = 0;
            _D_Ins = DateTime.MinValue;
            _D_Upd = DateTime.MinValue;
            _DodatniPodatak1 = String.Empty;
            _DodatniPodatak2 = String.Empty;
            _DodatniPodatak3 = String.Empty;
            _FkSt_1 = 0;
            _FkSt_2 = 0;
        }

        /// <summary>
        /// Interface entry point that fills straight from the row without calling Anuliraj first.
        /// When an instance is reused, fields whose column is missing or DBNull keep the values
        /// from the earlier fill.
        /// </summary>
        public void SetCustomPodatak(DataRow dr)
        {
            Popuni(dr);
        }

        private void Popuni(DataRow dr)
        {
            // With no row, or a row with no table, it returns at once and leaves every field as it
            // was.
            if ((dr == null) || (dr.Table == null))
            {
                return;
            }

            // Each column is checked with Contains before it is indexed, because DataRow's name
            // indexer throws ArgumentException for an unknown column. The DBNull test keeps the
            // current value instead of converting a database null. Every block below follows this
            // pattern.
            if (dr.Table.Columns.Contains("Pk_Id") && dr["Pk_Id"] != DBNull.Value)
            {
                _Pk_Id = dr["Pk_Id"].AspToInt16();
            }

            if (dr.Table.Columns.Contains("Id") && dr["Id"] != DBNull.Value)
            {
                _Id = dr["Id"].AspToInt32();
            }

            if (dr.Table.Columns.Contains("Sifra") && dr["Sifra"] != DBNull.Value)
            {
                _Sifra = dr["Sifra"].AspToInt32();
            }

            if (dr.Table.Columns.Contains("Datum_Vaznosti_OD") && dr["Datum_Vaznosti_OD"] != DBNull.Value)
            {
                // Dates convert through AspToDateTime; a DBNull date keeps DateTime.MinValue from
                // the reset.
                _Datum_Vaznosti_OD = dr["Datum_Vaznosti_OD"].AspToDateTime();
            }

            if (dr.Table.Columns.Contains("Fk_ST_20") && dr["Fk_ST_20"] != DBNull.Value)
            {
                _Fk_ST_20 = dr["Fk_ST_20"].AspToInt32();
            }

            if (dr.Table.Columns.Contains("Naziv_Fk_st_20") && dr["Naziv_Fk_st_20"] != DBNull.Value)
            {
                // Text columns are read with ToString, so a non-string column value is stored as
                // its text form.
                _Naziv_Fk_st_20 = dr["Naziv_Fk_st_20"].ToString();
            }

            if (dr.Table.Columns.Contains("Poreska_Stopa") && dr["Poreska_Stopa"] != DBNull.Value)
            {
                // Both rates are read as Decimal, so fractional rates keep their exact database
                // value with no float rounding.
                _Poreska_Stopa = dr["Poreska_Stopa"].AspToDecimal();
            }

            if (dr.Table.Columns.Contains("Preracunata_Stopa") && dr["Preracunata_Stopa"] != DBNull.Value)
            {
                _Preracunata_Stopa = dr["Preracunata_Stopa"].AspToDecimal();
            }

            if (dr.Table.Columns.Contains("Naziv") && dr["Naziv"] != DBNull.Value)
            {
                _Naziv = dr["Naziv"].ToString();
            }

            if (dr.Table.Columns.Contains("Naziv_skr") && dr["Naziv_skr"] != DBNull.Value)
            {
                _Naziv_skr = dr["Naziv_skr"].ToString();
            }

            if (dr.Table.Columns.Contains("Opis") && dr["Opis"] != DBNull.Value)
            {
                _Opis = dr["Opis"].ToString();
            }

            if (dr.Table.Columns.Contains("Jezik_id") && dr["Jezik_id"] != DBNull.Value)
            {
                _Jezik_id = dr["Jezik_id"].AspToInt32();
            }

            if (dr.Table.Columns.Contains("Dali_default") && dr["Dali_default"] != DBNull.Value)
            {
                // Read as an int, not a bool, so DaliDefault can map it later.
                _Dali_default = dr["Dali_default"].AspToInt32();
            }

            if (dr.Table.Columns.Contains("K_Ins") && dr["K_Ins"] != DBNull.Value)
            {
                _K_Ins = dr["K_Ins"].AspToInt32();
            }

            if (dr.Table.Columns.Contains("K_Upd") && dr["K_Upd"] != DBNull.Value)
            {
                _K_Upd = dr["K_Upd"].AspToInt32();
            }

            if (dr.Table.Columns.Contains("D_Ins") && dr["D_Ins"] != DBNull.Value)
            {
                _D_Ins = dr["D_Ins"].AspToDateTime();
            }

            if (dr.Table.Columns.Contains("D_Upd") && dr["D_Upd"] != DBNull.Value)
            {
                // The last column read; nothing after this touches the extra-data or FkSt fields.
                _D_Upd = dr["D_Upd"].AspToDateTime();
            }
        }

        /// <summary>
        /// Label in the form "[code] name": code 15 with name "Stopa" gives "[15] Stopa", and a
        /// freshly reset instance gives "[0] ".
        /// </summary>
        public override string ToString()
        {
            return "[" + Sifra + "] " + Naziv;
        }

        //---------------------------------------
        #endregion
    }
}

namespace evveVel
{
    #region Class that stores calculative element data

    /// <summary>
    /// Plain holder for one calculative element. It has no DataRow fill of its own, so callers set
    /// every property, and the constructor starts strings empty, numbers at zero and flags false.
    /// </summary>
    [Serializable]
    public class EpH_Kalkulacija_Grid_TLP_KalkulativniElement
    {
        private int xId;
        private int xFk_VrstaDokumentSet;
        /// <summary>
        /// Order number of the element, stored as short like the field length, decimal count and
        /// rounding settings below.
        /// </summary>
        private short xRedni_Broj_KalEle;
        private int xFk_St_43;
        private string xNazivFk_St_43;
        private bool xDa_Li_Se_Prikazuje;
        private short xDuzina_Polja;
        private short xDuzina_Decimala;
        private short xZaokruzenje_Na;
        private bool xDa_Li_Obavezno_Polje;
        private bool xDa_Li_Se_unosi;
        private decimal xDefault_Vrednost;
        /// <summary>
        /// Names of procedures for the default value, the returned value and browsing are kept only
        /// as text; nothing in this class runs them.
        /// </summary>
        private string xProcedura_Def_Vred;
        private string xProcedura_Vraca_Vrednost;
        private string xProcedura_Browse;
        private string xIf_Polje;
        /// <summary>
        /// The conditional parts (field, operator, condition, then, else) and Formula are stored as
        /// raw strings with no parsing or evaluation here.
        /// </summary>
        private string xIf_Operator;
        private string xIf_Uslov;
        private string xIf_Then;
        private string xIf_Else;
        private string xFormula;
        private string xSkrNazivFk_St_43;
        /// <summary>
        /// Current value of the element; OldValueVrednost is a separate field, and this class never
        /// copies one into the other, so callers that need the earlier value must set it
        /// themselves.
        /// </summary>
        private decimal xVrednost;
        /// <summary>
        /// Kept as a string, not a decimal, and starts empty.
        /// </summary>
        private string xPROCENAT;
        private bool xDaliMozeNegativno;
        /// <summary>
        /// Range bounds both start at zero. The class does not check Vrednost against them or
        /// against DaliMozeNegativno.
        /// </summary>
        private decimal xOpsegOd;
        private decimal xOpsegDo;

        private decimal xOldValueVrednost;

        public EpH_Kalkulacija_Grid_TLP_KalkulativniElement()
        {
            xId = 0;
            xFk_VrstaDokumentSet = 0;
            xRedni_Broj_KalEle = 0;
            xFk_St_43 = 0;
            xNazivFk_St_43 = string.Empty;
            xDa_Li_Se_Prikazuje = false;
            xDuzina_Polja = 0;
            xDuzina_Decimala = 0;
            xZaokruzenje_Na = 0;
            xDa_Li_Obavezno_Polje = false;
            xDa_Li_Se_unosi = false;
            xDefault_Vrednost = 0;
            xProcedura_Def_Vred = string.Empty;
            xProcedura_Vraca_Vrednost = string.Empty;
            xProcedura_Browse = string.Empty;
            xIf_Polje = string.Empty;
            xIf_Operator = string.Empty;
            xIf_Uslov = string.Empty;
            xIf_Then = string.Empty;
            xIf_Else = string.Empty;
            xFormula = string.Empty;
            xSkrNazivFk_St_43 = string.Empty;
            xVrednost = 0;

            xPROCENAT = String.Empty;
            xDaliMozeNegativno = false;
            xOpsegOd = 0;
            xOpsegDo = 0;

            xOldValueVrednost = 0;
        }

        public int Id
        {
            get { return xId; }
            set { xId = value; }
        }

        public int Fk_VrstaDokumentSet
        {
            get { return xFk_VrstaDokumentSet; }
            set { xFk_VrstaDokumentSet = value; }
        }

        public short Redni_Broj_KalEle
        {
            get { return xRedni_Broj_KalEle; }
            set { xRedni_Broj_KalEle = value; }
        }

        public int Fk_St_43
        {
            get { return xFk_St_43; }
            set { xFk_St_43 = value; }
        }

        public string NazivFk_St_43
        {
            get { return xNazivFk_St_43; }
            set { xNazivFk_St_43 = value; }
        }

        public bool Da_Li_Se_Prikazuje
        {
            get { return xDa_Li_Se_Prikazuje; }
            set { xDa_Li_Se_Prikazuje = value; }
        }

        public short Duzina_Polja
        {
            get { return xDuzina_Polja; }
            set { xDuzina_Polja = value; }
        }

        public short Duzina_Decimala
        {
            get { return xDuzina_Decimala; }
            set { xDuzina_Decimala = value; }
        }

        public short Zaokruzenje_Na
        {
            get { return xZaokruzenje_Na; }
            set { xZaokruzenje_Na = value; }
        }

        public bool Da_Li_Obavezno_Polje
        {
            get { return xDa_Li_Obavezno_Polje; }
            set { xDa_Li_Obavezno_Polje = value; }
        }

        public bool Da_Li_Se_unosi
        {
            get { return xDa_Li_Se_unosi; }
            set { xDa_Li_Se_unosi = value; }
        }

        public decimal Default_Vrednost
        {
            get { return xDefault_Vrednost; }
            set { xDefault_Vrednost = value; }
        }

        public string Procedura_Def_Vred
        {
            get { return xProcedura_Def_Vred; }
            set { xProcedura_Def_Vred = value; }
        }

        public string Procedura_Vraca_Vrednost
        {
            get { return xProcedura_Vraca_Vrednost; }
            set { xProcedura_Vraca_Vrednost = value; }
        }

        public string Procedura_Browse
        {
            get { return xProcedura_Browse; }
            set { xProcedura_Browse = value; }
        }

        public string If_Polje
        {
            get { return xIf_Polje; }
            set { xIf_Polje = value; }
        }

        public string If_Operator
        {
            get { return xIf_Operator; }
            set { xIf_Operator = value; }
        }

        public string If_Uslov
        {
            get { return xIf_Uslov; }
            set { xIf_Uslov = value; }
        }

        public string If_Then
        {
            get { return xIf_Then; }
            set { xIf_Then = value; }
        }

        public string If_Else
        {
            get { return xIf_Else; }
            set { xIf_Else = value; }
        }

        public string Formula
        {
            get { return xFormula; }
            set { xFormula = value; }
        }


        public string SkrNazivFk_St_43
        {
            get { return xSkrNazivFk_St_43; }
            set { xSkrNazivFk_St_43 = value; }
        }

        public decimal Vrednost
        {
            get { return xVrednost; }
            set { xVrednost = value; }
        }

        public string PROCENAT
        {
            get { return xPROCENAT; }
            set { xPROCENAT = value; }
        }

        public bool DaliMozeNegativno
        {
            get { return xDaliMozeNegativno; }
            set { xDaliMozeNegativno = value; }
        }

        public decimal OpsegOd
        {
            get { return xOpsegOd; }
            set { xOpsegOd = value; }
        }

        public decimal OpsegDo
        {
            get { return xOpsegDo; }
            set { xOpsegDo = value; }
        }

        public decimal OldValueVrednost
        {
            get { return xOldValueVrednost; }
            set { xOldValueVrednost = value; }
        }
    }

    #endregion Class that stores calculative element data

    #region Class that stores processing results

    /// <summary>
    /// Outcome of a run, exposed as public fields. It starts as a success with an empty message,
    /// and the Dodaj methods change it in place as rows are handled.
    /// </summary>
    public class EpH_Kalkulacija_Grid_TLP_Rezultat
    {
        public bool Ok = true;
        public int UkupnoRedova = 0;
        public int PromenjenoRedova = 0;
        public string Poruka = "";
        public int PreskocenoRedova = 0;
        /// <summary>
        /// May hold fewer entries than PreskocenoRedova, because skips with an empty description
        /// are counted but not listed: DodajPreskocen("") then DodajPreskocen("row 5") gives a
        /// count of 2 and a list of 1.
        /// </summary>
        public List<string> Preskoceni = new List<string>();
        /// <summary>
        /// Stays null until a caller assigns a table, so readers must check for null.
        /// </summary>
        public DataTable Summary = null;

        public void DodajPreskocen(string opis)
        {
            // The counter goes up on every call, whatever the description holds.
            PreskocenoRedova += 1;
            if (!string.IsNullOrEmpty(opis))
            {
                Preskoceni.Add(opis);
            }
        }

        public void DodajGresku(string poruka)
        {
            // Ok turns false on every call, even when the message is null or empty and nothing is
            // added to Poruka.
            this.Ok = false;
            if (!string.IsNullOrEmpty(poruka))
            {
                // A newline goes in only between messages: adding "A" and then "B" gives "A", a
                // newline, then "B", with no leading newline.
                if (Poruka != "")
                {
                    Poruka += Environment.NewLine;
                }
                Poruka += poruka;
            }
        }

        public void DodajInfo(string poruka)
        {
            // Writes into the same Poruka as DodajGresku, so info and error lines are interleaved
            // in call order. It leaves Ok unchanged.
            if (!string.IsNullOrEmpty(poruka))
            {
                if (Poruka != "")
                {
                    Poruka += Environment.NewLine;
                }
                Poruka += poruka;
            }
        }
    }

    #endregion Class that stores processing results
}
