/*
 * Serializable data holders for an import form: a column metadata record and three parameter
 * classes implementing IEpH_DodatniParametri_BWS_MS, which share user-filter, extra-string and
 * sort properties and each add their own defaults. Every parameter class sets its values twice,
 * first through field initializers and then in its constructor, and the two sets agree, with the
 * constructor's values being final. Both steps read Init.AktivanKorisnik.ID through
 * AspExt.AspToInt32, so that read runs twice per object and has to succeed whenever one is
 * created.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using EuroposControls;

using Europos;
using EuroposControls.HelperKlase;

namespace evveVel
{
    /// <summary>
    /// Prema ovome DataTableu ce se u Designeru ostaviti samo kolone iz tabele-cilja za upis, a dodati su svakako dodatne (npr. pk_id, ErrorMessage,......)
    /// </summary>
    [Serializable]
    public class EpH_DataTableColumnProperties
    {
        /// <summary>
        /// Plain settable values with no checks; DataType, ColumnName and Ordinal share names with
        /// DataColumn members, and nothing here keeps Ordinal unique or in range.
        /// </summary>
        public System.Type DataType { get; set; }
        public string ColumnName { get; set; }
        public int Ordinal { get; set; }
        public int ID_Lex_DGV_COLUMN { get; set; }
    }

    /// <summary>
    /// Universal parameter set: a user filter flag and user ID, a procedure name, three free
    /// strings and a sort number.
    /// </summary>
    [Serializable]
    public class EpH_DodatniParametri_BWS_MS_UniverzalniParametri : IEpH_DodatniParametri_BWS_MS
    {
        public EpH_DodatniParametri_BWS_MS_UniverzalniParametri()
        {
            // Runs after the field initializers below, so these assignments are what the object
            // ends up with; the user ID is read again here.
            XKonkretniUser = AspExt.AspToInt32(Init.AktivanKorisnik.ID);
            XSamoOdLogovanogUsera = true;
            XNazivProcedureBWS = "";
        }

        public Boolean XSamoOdLogovanogUsera
        {
            get { return xSamoOdLogovanogUsera; }
            set { xSamoOdLogovanogUsera = value; }
        }
        public Int32 XKonkretniUser
        {
            get { return xKonkretniUser; }
            set { xKonkretniUser = value; }
        }
        public String XNazivProcedureBWS
        {
            get { return xNazivProcedureBWS; }
            set { xNazivProcedureBWS = value; }
        }


        bool xSamoOdLogovanogUsera = true;
        /// <summary>
        /// Field initializers run before the constructor body, so this user ID read happens on
        /// every construction even though the constructor reassigns it.
        /// </summary>
        int xKonkretniUser = AspExt.AspToInt32(Init.AktivanKorisnik.ID);
        String xNazivProcedureBWS = "";



        public String XDodatniPodatak
        {
            get { return xDodatniPodatak; }
            set { xDodatniPodatak = value; }
        }
        public String XDodatniPodatak1
        {
            get { return xDodatniPodatak1; }
            set { xDodatniPodatak1 = value; }
        }
        public String XDodatniPodatak2
        {
            get { return xDodatniPodatak2; }
            set { xDodatniPodatak2 = value; }
        }
        public Int32 XSort
        {
            get { return xSort; }
            set { xSort = value; }
        }


        /// <summary>
        /// The three extra strings start empty rather than null and XSort starts at 0; the
        /// constructor leaves them as they are.
        /// </summary>
        string xDodatniPodatak = "";
        string xDodatniPodatak1 = "";
        string xDodatniPodatak2 = "";
        Int32 xSort = 0;

    }

    /// <summary>
    /// Parameter set holding a list of default OJ type strings and the XBlockImputVrsteOJ flag,
    /// plus the user and extra-data members the other parameter classes also have.
    /// </summary>
    [Serializable]
    public class EpH_DodatniParametri_BWS_MS_OJ : IEpH_DodatniParametri_BWS_MS
    {
        public EpH_DodatniParametri_BWS_MS_OJ()
        {
            // Replaces the list from the field initializer, so each instance gets its own empty
            // list; the setter can still put a shared list or null in its place.
            XDefaultVrsteOJ = new List<string>();
            XKonkretniUser = AspExt.AspToInt32(Init.AktivanKorisnik.ID);
            XSamoOdLogovanogUsera = true;
            XBlockImputVrsteOJ = false;
        }

        List<string> xDefaultVrsteOJ = new List<string>();
        public List<string> XDefaultVrsteOJ { get { return xDefaultVrsteOJ; } set { xDefaultVrsteOJ = value; } }

        public Boolean XSamoOdLogovanogUsera
        {
            get { return xSamoOdLogovanogUsera; }
            set { xSamoOdLogovanogUsera = value; }
        }
        public Int32 XKonkretniUser
        {
            get { return xKonkretniUser; }
            set { xKonkretniUser = value; }
        }

        public Boolean XBlockImputVrsteOJ
        {
            get { return xBlockImputVrsteOJ; }
            set { xBlockImputVrsteOJ = value; }
        }


        bool xSamoOdLogovanogUsera = true;
        int xKonkretniUser = AspExt.AspToInt32(Init.AktivanKorisnik.ID);
        bool xBlockImputVrsteOJ = false;




        public String XDodatniPodatak
        {
            get { return xDodatniPodatak; }
            set { xDodatniPodatak = value; }
        }
        public String XDodatniPodatak1
        {
            get { return xDodatniPodatak1; }
            set { xDodatniPodatak1 = value; }
        }
        public String XDodatniPodatak2
        {
            get { return xDodatniPodatak2; }
            set { xDodatniPodatak2 = value; }
        }
        public Int32 XSort
        {
            get { return xSort; }
            set { xSort = value; }
        }


        /// <summary>
        /// Like the other parameter classes, these extra fields are untouched by the constructor
        /// and start empty and zero.
        /// </summary>
        string xDodatniPodatak = "";
        string xDodatniPodatak1 = "";
        string xDodatniPodatak2 = "";
        Int32 xSort = 0;
    }

    /// <summary>
    /// Parameter set holding two Int64 default lists, block and select-all flags for two
    /// selections, and a configuration DataTable, plus the shared user and extra-data members.
    /// </summary>
    [Serializable]
    public class EpH_DodatniParametri_BWS_MS_VSL : IEpH_DodatniParametri_BWS_MS
    {
        public EpH_DodatniParametri_BWS_MS_VSL()
        {
            // Each list is created anew per instance, replacing the one the field initializer just
            // built.
            XDefaultFk_St_42 = new List<Int64>();
            XDefaultFk_St_28 = new List<Int64>();
            XKonkretniUser = AspExt.AspToInt32(Init.AktivanKorisnik.ID);
            XSamoOdLogovanogUsera = true;
            XBlockImputNosiocZaliha = false;
            XBlockImputTipoviDokumenata = false;
            // Class1.zzGetTabela0 is called here and again by the field initializer, and the
            // constructor's result is the one kept.
            XTabelaKonfiguracija = Class1.zzGetTabela0();
            XSelectAllNosiocZaliha = false;
            // The two block flags and two select-all flags all read false unless a caller sets
            // them.
            XSelectAllTipoviDokumenata = false;
        }

        List<Int64> xDefaultFk_St_42 = new List<Int64>();
        public List<Int64> XDefaultFk_St_42 { get { return xDefaultFk_St_42; } set { xDefaultFk_St_42 = value; } }

        List<Int64> xDefaultFk_St_28 = new List<Int64>();
        public List<Int64> XDefaultFk_St_28 { get { return xDefaultFk_St_28; } set { xDefaultFk_St_28 = value; } }

        public Boolean XSamoOdLogovanogUsera
        {
            get { return xSamoOdLogovanogUsera; }
            set { xSamoOdLogovanogUsera = value; }
        }
        public Int32 XKonkretniUser
        {
            get { return xKonkretniUser; }
            set { xKonkretniUser = value; }
        }

        public Boolean XBlockImputTipoviDokumenata
        {
            get { return xBlockImputTipoviDokumenata; }
            set { xBlockImputTipoviDokumenata = value; }
        }
        public Boolean XBlockImputNosiocZaliha
        {
            get { return xBlockImputNosiocZaliha; }
            set { xBlockImputNosiocZaliha = value; }
        }


        /// <summary>
        /// Marker/checker da li da se pri pokretanju forme selektuju svi tipovi dokumenata, svi isti trezori iz kojih se knjizi/brise/prenose!
        /// </summary>
        public Boolean XSelectAllTipoviDokumenata
        {
            get { return xSelectAllTipoviDokumenata; }
            set { xSelectAllTipoviDokumenata = value; }
        }

        /// <summary>
        /// Marker/checker da li da se pri pokretanju forme selektuju svi tipovi konfiguarcija, svi isti trezori iz kojih se knjizi/brise/prenose!
        /// </summary>
        public Boolean XSelectAllNosiocZaliha
        {
            get { return xSelectAllNosiocZaliha; }
            set { xSelectAllNosiocZaliha = value; }
        }

        /// <summary>
        /// Konfiguracije za brisanje i založna knjizanja i prenose sa konfiguracija na konfiguraciju
        /// </summary>
        public DataTable XTabelaKonfiguracija
        {
            get { return xTabelaKonfiguracija; }
            set { xTabelaKonfiguracija = value; }
        }

        bool xSamoOdLogovanogUsera = true;
        int xKonkretniUser = AspExt.AspToInt32(Init.AktivanKorisnik.ID);
        bool xBlockImputTipoviDokumenata = false;
        bool xBlockImputNosiocZaliha = false;
        bool xSelectAllTipoviDokumenata = false;
        bool xSelectAllNosiocZaliha = false;
        /// <summary>
        /// This initializer runs before the constructor, whose own call to the same method then
        /// replaces the table.
        /// </summary>
        DataTable xTabelaKonfiguracija = Class1.zzGetTabela0();




        public String XDodatniPodatak
        {
            get { return xDodatniPodatak; }
            set { xDodatniPodatak = value; }
        }
        public String XDodatniPodatak1
        {
            get { return xDodatniPodatak1; }
            set { xDodatniPodatak1 = value; }
        }
        public String XDodatniPodatak2
        {
            get { return xDodatniPodatak2; }
            set { xDodatniPodatak2 = value; }
        }
        public Int32 XSort
        {
            get { return xSort; }
            set { xSort = value; }
        }


        string xDodatniPodatak = "";
        string xDodatniPodatak1 = "";
        string xDodatniPodatak2 = "";
        Int32 xSort = 0;
    }

}
