/*
 * Turns query rows and grid rows into plain holder objects for a document entry form, and loads
 * and pages the lists that feed its pickers. Most holders reset every field to a default first and
 * then copy columns one by one inside a try. A missing column or a bad value therefore stops the
 * copy at that field and leaves the rest at their defaults. VrsteNZList and VrsteVSLList keep
 * every item of every kind, pick a selected kind, and hand out one sorted page at a time through
 * SetSortedList, SetTotalPages and a page getter. UnosDokumenataHelper fills these lists in its
 * constructor from stored procedures, where the holder selection must exist before the kinds and
 * document kinds can load, and it raises an event whenever its mode or mode type is assigned. It
 * also asks the database for a document number and keeps the per-kind settings that
 * EpVSLDok6ConfigList answers yes or no about.
 */
using BazneKlase;
using BibliotekaKlasa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Robno
{
    /// <summary>
    /// Only nested types live here: two mode enums, the row holders, the two paged picker lists,
    /// the mode-change event types, the helper that loads them, and the bank account and config
    /// holders. Because the outer class is static it carries no state of its own, and all shared
    /// state sits in instances of the nested classes.
    /// </summary>
    public static class UnosDokumenataUtil
    {
        #region Enum

        /// <summary>
        /// The members have explicit numbers and are not in declaration order. Compare and store
        /// them by name or by these exact values.
        /// </summary>
        public enum ModUnosaDokumenata
        {
            /// <summary>
            /// None is the starting value of the helper's xMOD_FORME and of the event args, so a
            /// handler that sees None is looking at a mode that was never set or was set back to
            /// None.
            /// </summary>
            None = 0,

            /// <summary>
            /// MOD_FORME passes each of these values unchanged into ModFormeChangeCancelEventArgs,
            /// so handlers receive exactly the number written here. Renumbering a member changes
            /// what every stored or compared value means.
            /// </summary>
            Novi = 17,
            Izmena = 18,
            Kopiranje = 19,
            Sacuvaj = 22,
            Ponisti = 21,
            Brisanje = 20,
            Stampa = 16,
            Izlaz = 10,
        };

        /// <summary>
        /// The form part type is kept apart from the action mode above, with its own property,
        /// event and args class, so a change to one never raises the other's event.
        /// </summary>
        public enum ModUnosaDokumenataTip
        {
            /// <summary>
            /// None is also what ResetTempTipUnosa writes into the saved slot after restoring. A
            /// saved None therefore means either that no temporary switch is pending or that the
            /// type was None when the switch began.
            /// </summary>
            None = 0,

            /// <summary>
            /// These values tell the handlers which part of the form is active, through
            /// ModFormeTipChange.
            /// </summary>
            UnosZaglavljaDokumenata=1,
            UnosStavkiDokumenta=2,
            /// <summary>
            /// FillPodataka is the third part value. Like the other two it is only stored and
            /// announced by the helper, and nothing in this file branches on it.
            /// </summary>
            FillPodataka=3
        };
        #endregion

        #region NOSIOCI ZALIHA

        /// <summary>
        /// Holds the identity and names of one stock holder row. Every string starts empty rather
        /// than null, both after construction and after each SetCurrentNZ, so readers need no null
        /// checks on a fresh object.
        /// </summary>
        [Serializable]
        public class CurrentNZ
        {
            /// <summary>
            /// ID and Sifra are numbers, while Stara_Sifra, Sifra_Alfa and Sifra_Prikaz keep their
            /// codes as the text that ToString gives for the column.
            /// </summary>
            public int ID { get; set; }
            public int Sifra { get; set; }
            public string Stara_Sifra { get; set; }
            public string Sifra_Alfa { get; set; }
            public string Sifra_Prikaz { get; set; }
            public string Naziv { get; set; }
            public string NazivID { get; set; }
            EpControls.Util.EpConvert ec = new EpControls.Util.EpConvert();

            /// <summary>
            /// A new object is in the same state as one that was given a null row.
            /// </summary>
            public CurrentNZ()
            {
                AnulirajCurrentNZ();
            }
            /// <summary>
            /// This is the single definition of the empty state. SetCurrentNZ calls it first, so
            /// values from an earlier row never survive into a new one.
            /// </summary>
            private void AnulirajCurrentNZ()
            {
                this.ID = 0;
                this.Sifra = 0;
                this.Stara_Sifra = "";
                this.Sifra_Alfa = "";
                this.Sifra_Prikaz = "";
                this.Naziv = "";
                this.NazivID = "";
            }
            /// <summary>
            /// The fields are reset first, so a null row gives an empty holder. If reading fails
            /// partway, the fields read before the failure keep their new values and the rest stay
            /// at the defaults.
            /// </summary>
            public void SetCurrentNZ(DataRow dr)
            {
                AnulirajCurrentNZ();
                if (dr != null)
                {
                    try
                    {
                        // The values are converted from text, so the columns may hold numbers as
                        // strings.
                        this.ID = ec.Convert2Int32(dr["ID"].ToString());
                        // Sifra takes the same text route as ID. A column missing from the row
                        // throws at the indexer, before any conversion is tried, and that ends the
                        // copy.
                        this.Sifra = ec.Convert2Int32(dr["Sifra"].ToString());
                        // The text columns use plain ToString, so a database null turns into an
                        // empty string rather than failing. From here on only a missing column can
                        // stop the copy.
                        this.Stara_Sifra = dr["Stara_Sifra"].ToString();
                        this.Sifra_Alfa = dr["Sifra_Alfa"].ToString();
                        this.Sifra_Prikaz = dr["Sifra_Prikaz"].ToString();
                        this.Naziv = dr["Naziv"].ToString();
                        this.NazivID = dr["NazivID"].ToString();
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Holds one document kind row with all its entry settings for the form to read. It is
        /// filled from the same column names as KonkretnaStavkaVSL and also carries the five
        /// ProsledjujemBwsFormi fields. It has no Sifra, FkSt_1 or FkSt_2.
        /// </summary>
        [Serializable]
        public class CurrentVSL
        {
            public int ID { get; set; }
            public string Sifra_Prikaz { get; set; }
            public string Naziv { get; set; }
            public int Fk_ID_Tab { get; set; }
            public bool DaliDefault { get; set; }
            public string DodatniPodatak1 { get; set; }
            public string DodatniPodatak2 { get; set; }
            public string DodatniPodatak3 { get; set; }
            public int ZaSortInt { get; set; }
            
            //DRUGI SIF NOSIOC
            public string BwsForma_DrugiNosilac { get; set; }
            public string ProceduraVratiNaziv_DrugiNosilac { get; set; }
            public string TabelaVratiNaziv_DrugiNosilac { get; set; }
            public string DodatniParametar1VratiNaziv_DrugiNosilac { get; set; }
            public string DodatniParametar2VratiNaziv_DrugiNosilac { get; set; }
            public string ProsledjujemBwsFormi1_DrugiNosilac { get; set; }
            public string ProsledjujemBwsFormi2_DrugiNosilac { get; set; }
            public string ProsledjujemBwsFormi3_DrugiNosilac { get; set; }
            public string ProsledjujemBwsFormi4_DrugiNosilac { get; set; }
            public string ProsledjujemBwsFormi5_DrugiNosilac { get; set; }
            //DRUGI SIF NOSIOC


            public bool DaliPrikazujemKumulativneVrednosti { get; set; }
            public int def_fk_st_28_1 { get; set; }
            public string naziv_def_fk_st_28_1 { get; set; }
            public int Def_Fk_Id_Nosioc_1 { get; set; }
            public string Sifra_Fk_Id_Nosioc_1 { get; set; }
            public string Naziv_Fk_Id_Nosioc_1 { get; set; }
            public int Def_Fk_St_28_2 { get; set; }
            public int Def_Fk_Id_Nosioc_2 { get; set; }
            public string Sifra_Fk_Id_Nosioc_2 { get; set; }
            public string Naziv_Fk_Id_Nosioc_2 { get; set; }
            /// <summary>
            /// The _Prompt settings are ints, not bools, and are read with AspToInt32, so a value
            /// such as 2 is kept as 2. Callers decide what each number means.
            /// </summary>
            public int NosiocZaliha1_Prompt { get; set; }//int
            public int NosiocZaliha2_Prompt { get; set; }//int
            public int Radnik1_Prompt { get; set; }//int
            public int Radnik2_Prompt { get; set; }//int
            public int Radnik3_Prompt { get; set; }//int
            public int BrojDostavnice_Prompt { get; set; }//int
            public int DatumDostavnice_Prompt { get; set; }//int
            public int NalogProizvodnja_Prompt { get; set; }//int
            public int NalogServis_Prompt { get; set; }//int
            /// <summary>
            /// The sign and the direction are single characters. The reset value is a space, so a
            /// row with a null sign and an object that was never filled both show ' '.
            /// </summary>
            public char ZnakPromene1 { get; set; }
            public char SmerPromene1 { get; set; }
            public int fk_VrstaNaloga { get; set; }
            public bool unosi_komentar { get; set; }
            public int DatumValute_Prompt { get; set; }//int
            public bool UnosiSe { get; set; }
            public bool NikadAktivan { get; set; }
            public bool UnosRabata { get; set; }
            public bool DaLiBrisemStavkeKodDeazuriranja { get; set; }
            public bool DaLiSeFakturiseKupcu { get; set; }
            public bool DaLiZaProfakturu { get; set; }
            public bool DaLiUnosCena { get; set; }
            public bool DaLiUticeNaLager { get; set; }
            public bool DaLiKontrolaZaliha { get; set; }
            public bool DaLiPrekucavamVP { get; set; }
            public bool DaLiPrekucavamMP { get; set; }
            public bool DaLiDokumentProdaje { get; set; }
            public bool DaLiDokumentNabavke { get; set; }
            public int Fk_DokumentPovracajaStorno { get; set; }
            public int Fk_VrstaDokumentaTipObjekta { get; set; }

            public int fk_st_22 { get; set; }
            public bool daliprekucavamporez { get; set; }

            public bool DaliUnosUValuti { get; set; }

            public bool Da_Li_Veza_Nalog_Utovar { get; set; }

            public int DatumCenaPovracajaPrompt { get; set; }//int

            public bool DaLiRucniUnosVezaDok { get; set; }

            /// <summary>
            /// DaLiUnosVrednosti and the four settings after it are ints although they are named
            /// like yes/no flags. Any check on them must compare numbers rather than test for true.
            /// </summary>
            public int DaLiUnosVrednosti { get; set; }

            public int DaLiUnosRegBrVozila { get; set; }

            public int DaLiUnosBrDatumRacuna { get; set; }

            public int UnosVanPeriodaZakljucavanja { get; set; }

            public int DodatneStavkeZaduzenjeFrizidera { get; set; }

            public bool ZabranaUnosaAnalitikaOjSwissLog { get; set; }

            public bool IzuzetakUnosUticeNaZaliheGlavnoWmsSkladiste { get; set; }

            public bool ForsiranaEvidencijaAmbalaze { get; set; }
            /// <summary>
            /// A new object is in the reset state, and SetCurrentVSL can then be called any number
            /// of times on the same instance.
            /// </summary>
            public CurrentVSL()
            {
                AnulirajCurrentVSL();
            }


            /// <summary>
            /// Every property declared above has a line here. A property added to the class without
            /// a line here would keep its old value whenever a later fill stops before reaching it.
            /// </summary>
            private void AnulirajCurrentVSL()
            {
                this.ID = 0;
                this.Sifra_Prikaz = "";
                this.Naziv = "";
                this.Fk_ID_Tab = 0;
                this.DaliDefault = false;
                this.DodatniPodatak1 = "";
                this.DodatniPodatak2 = "";
                this.DodatniPodatak3 = "";
                this.ZaSortInt = 0;
                this.BwsForma_DrugiNosilac = "";
                this.ProceduraVratiNaziv_DrugiNosilac = "";
                this.TabelaVratiNaziv_DrugiNosilac = "";
                this.DodatniParametar1VratiNaziv_DrugiNosilac = "";
                this.DodatniParametar2VratiNaziv_DrugiNosilac = "";
                this.ProsledjujemBwsFormi1_DrugiNosilac = "";
                this.ProsledjujemBwsFormi2_DrugiNosilac = "";
                this.ProsledjujemBwsFormi3_DrugiNosilac = "";
                this.ProsledjujemBwsFormi4_DrugiNosilac = "";
                this.ProsledjujemBwsFormi5_DrugiNosilac = "";
                this.DaliPrikazujemKumulativneVrednosti = false;
                this.def_fk_st_28_1 = 0;
                this.naziv_def_fk_st_28_1 = "";
                this.Def_Fk_Id_Nosioc_1 = 0;
                this.Sifra_Fk_Id_Nosioc_1 = "";
                this.Naziv_Fk_Id_Nosioc_1 = "";
                this.Def_Fk_St_28_2 = 0;
                this.Def_Fk_Id_Nosioc_2 = 0;
                this.Sifra_Fk_Id_Nosioc_2 = "";
                this.Naziv_Fk_Id_Nosioc_2 = "";
                this.NosiocZaliha1_Prompt = 0;
                this.NosiocZaliha2_Prompt = 0;
                this.Radnik1_Prompt = 0;
                this.Radnik2_Prompt = 0;
                this.Radnik3_Prompt = 0;
                this.BrojDostavnice_Prompt = 0;
                this.DatumDostavnice_Prompt = 0;
                this.NalogProizvodnja_Prompt = 0;
                this.NalogServis_Prompt = 0;
                // Convert.ToChar of a one-character string gives that character, so this stores a
                // plain space.
                this.ZnakPromene1 = Convert.ToChar(" ");
                this.SmerPromene1 = Convert.ToChar(" ");
                this.fk_VrstaNaloga = 0;
                this.unosi_komentar = false;
                this.DatumValute_Prompt = 0;
                this.UnosiSe = false;
                this.NikadAktivan = false;
                this.UnosRabata = false;
                this.DaLiBrisemStavkeKodDeazuriranja = false;
                this.DaLiSeFakturiseKupcu = false;
                this.DaLiZaProfakturu = false;
                this.DaLiUnosCena = false;
                this.DaLiUticeNaLager = false;
                this.DaLiKontrolaZaliha = false;
                this.DaLiPrekucavamVP = false;
                this.DaLiPrekucavamMP = false;
                this.DaLiDokumentProdaje = false;
                this.DaLiDokumentNabavke = false;
                this.Fk_DokumentPovracajaStorno = 0;
                this.Fk_VrstaDokumentaTipObjekta = 0;

                this.fk_st_22 = 0;
                this.daliprekucavamporez = false;

                this.DaliUnosUValuti = false;

                this.Da_Li_Veza_Nalog_Utovar = false;

                this.DatumCenaPovracajaPrompt = 0;

                this.DaLiRucniUnosVezaDok = false;

                this.DaLiUnosVrednosti = 0;

                this.DaLiUnosRegBrVozila = 0;

                this.DaLiUnosBrDatumRacuna = 0;

                this.UnosVanPeriodaZakljucavanja = 0;

                this.DodatneStavkeZaduzenjeFrizidera = 0;

                this.ZabranaUnosaAnalitikaOjSwissLog = false;
                this.IzuzetakUnosUticeNaZaliheGlavnoWmsSkladiste = false;

                this.ForsiranaEvidencijaAmbalaze = false;
            }

            /// <summary>
            /// The fields are cleared first, then filled in order. The first missing column or bad
            /// value stops the fill, and the remaining fields keep their defaults.
            /// </summary>
            public void SetCurrentVSL(DataRow dr)
            {
                // Because the reset comes first, a second call with a shorter or broken row cannot
                // leave fields from the first row behind.
                AnulirajCurrentVSL();
                if (dr != null)
                {
                    try
                    {
                        // Column names must match what the query returns. A missing name throws at
                        // the indexer, so the order of these lines decides which fields still get
                        // filled when the result set changes shape.
                        this.ID = dr["ID"].AspToInt32();
                        this.Sifra_Prikaz = dr["Sifra_Prikaz"].ToString();
                        this.Naziv = dr["Naziv"].ToString();
                        this.Fk_ID_Tab = dr["Fk_ID_Tab"].AspToInt32();
                        this.DaliDefault = dr["DaliDefault"].AspToBoolean();
                        this.DodatniPodatak1 = dr["DodatniPodatak1"].ToString();
                        this.DodatniPodatak2 = dr["DodatniPodatak2"].ToString();
                        this.DodatniPodatak3 = dr["DodatniPodatak3"].ToString();
                        this.ZaSortInt = dr["ZaSortInt"].AspToInt32();


                        //DRUGI SIF NOSIOC
                        this.BwsForma_DrugiNosilac = dr["BwsForma_DrugiNosilac"].ToString();
                        this.ProceduraVratiNaziv_DrugiNosilac = dr["ProceduraVratiNaziv_DrugiNosilac"].ToString();
                        this.TabelaVratiNaziv_DrugiNosilac = dr["TabelaVratiNaziv_DrugiNosilac"].ToString();
                        this.DodatniParametar1VratiNaziv_DrugiNosilac = dr["DodatniParametar1VratiNaziv_DrugiNosilac"].ToString();
                        this.DodatniParametar2VratiNaziv_DrugiNosilac = dr["DodatniParametar2VratiNaziv_DrugiNosilac"].ToString();
                        this.ProsledjujemBwsFormi1_DrugiNosilac = dr["ProsledjujemBwsFormi1_DrugiNosilac"].ToString();
                        this.ProsledjujemBwsFormi2_DrugiNosilac = dr["ProsledjujemBwsFormi2_DrugiNosilac"].ToString();
                        this.ProsledjujemBwsFormi3_DrugiNosilac = dr["ProsledjujemBwsFormi3_DrugiNosilac"].ToString();
                        this.ProsledjujemBwsFormi4_DrugiNosilac = dr["ProsledjujemBwsFormi4_DrugiNosilac"].ToString();
                        this.ProsledjujemBwsFormi5_DrugiNosilac = dr["ProsledjujemBwsFormi5_DrugiNosilac"].ToString();
                        //DRUGI SIF NOSIOC


                        this.DaliPrikazujemKumulativneVrednosti = dr["DaliPrikazujemKumulativneVrednosti"].AspToBoolean();
                        this.def_fk_st_28_1 = dr["def_fk_st_28_1"].AspToInt32();
                        this.naziv_def_fk_st_28_1 = dr["naziv_def_fk_st_28_1"].ToString();
                        this.Def_Fk_Id_Nosioc_1 = dr["Def_Fk_Id_Nosioc_1"].AspToInt32();
                        this.Sifra_Fk_Id_Nosioc_1 = dr["Sifra_Fk_Id_Nosioc_1"].ToString();
                        this.Naziv_Fk_Id_Nosioc_1 = dr["Naziv_Fk_Id_Nosioc_1"].ToString();
                        this.Def_Fk_St_28_2 = dr["Def_Fk_St_28_2"].AspToInt32();
                        this.Def_Fk_Id_Nosioc_2 = dr["Def_Fk_Id_Nosioc_2"].AspToInt32();
                        this.Sifra_Fk_Id_Nosioc_2 = dr["Sifra_Fk_Id_Nosioc_2"].ToString();
                        this.Naziv_Fk_Id_Nosioc_2 = dr["Naziv_Fk_Id_Nosioc_2"].ToString();
                        this.NosiocZaliha1_Prompt = dr["NosiocZaliha1_Prompt"].AspToInt32();
                        this.NosiocZaliha2_Prompt = dr["NosiocZaliha2_Prompt"].AspToInt32();
                        this.Radnik1_Prompt = dr["Radnik1_Prompt"].AspToInt32();
                        this.Radnik2_Prompt = dr["Radnik2_Prompt"].AspToInt32();
                        this.Radnik3_Prompt = dr["Radnik3_Prompt"].AspToInt32();
                        this.BrojDostavnice_Prompt = dr["BrojDostavnice_Prompt"].AspToInt32();
                        this.DatumDostavnice_Prompt = dr["DatumDostavnice_Prompt"].AspToInt32();
                        this.NalogProizvodnja_Prompt = dr["NalogProizvodnja_Prompt"].AspToInt32();
                        this.NalogServis_Prompt = dr["NalogServis_Prompt"].AspToInt32();
                        // A null sign reads as ' '. Convert.ToChar fails on a string that is not
                        // exactly one character; every field after this one then stays at its default.
                        this.ZnakPromene1 = Convert.ToChar(dr["ZnakPromene1"].EpH_ConvertDBNull<string>(" "));
                        this.SmerPromene1 = Convert.ToChar(dr["SmerPromene1"].EpH_ConvertDBNull<string>(" "));
                        // Everything from here on is reached only when both sign columns held null
                        // or exactly one character. An empty string also fails in Convert.ToChar.
                        this.fk_VrstaNaloga = dr["fk_VrstaNaloga"].AspToInt32();
                        this.unosi_komentar = dr["unosi_komentar"].AspToBoolean();
                        this.DatumValute_Prompt = dr["DatumValute_Prompt"].AspToInt32();
                        this.UnosiSe = dr["UnosiSe"].AspToBoolean();
                        this.NikadAktivan = dr["NikadAktivan"].AspToBoolean();
                        this.UnosRabata = dr["UnosRabata"].AspToBoolean();
                        this.DaLiBrisemStavkeKodDeazuriranja = dr["DaLiBrisemStavkeKodDeazuriranja"].AspToBoolean();
                        this.DaLiSeFakturiseKupcu = dr["DaLiSeFakturiseKupcu"].AspToBoolean();
                        this.DaLiZaProfakturu = dr["DaLiZaProfakturu"].AspToBoolean();
                        this.DaLiUnosCena = dr["DaLiUnosCena"].AspToBoolean();
                        this.DaLiUticeNaLager = dr["DaLiUticeNaLager"].AspToBoolean();
                        this.DaLiKontrolaZaliha = dr["DaLiKontrolaZaliha"].AspToBoolean();
                        this.DaLiPrekucavamVP = dr["DaLiPrekucavamVP"].AspToBoolean();
                        this.DaLiPrekucavamMP = dr["DaLiPrekucavamMP"].AspToBoolean();
                        this.DaLiDokumentProdaje = dr["DaLiDokumentProdaje"].AspToBoolean();
                        this.DaLiDokumentNabavke = dr["DaLiDokumentNabavke"].AspToBoolean();
                        // Fk_DokumentPovracajaStorno and Fk_VrstaDokumentaTipObjekta are ids kept
                        // as ints. Their reset value is 0, so a 0 here cannot be told apart from a
                        // row that stopped before these lines.
                        this.Fk_DokumentPovracajaStorno = dr["Fk_DokumentPovracajaStorno"].AspToInt32();
                        this.Fk_VrstaDokumentaTipObjekta = dr["Fk_VrstaDokumentaTipObjekta"].AspToInt32();

                        this.fk_st_22 = dr["fk_st_22"].AspToInt32();
                        this.daliprekucavamporez = dr["daliprekucavamporez"].AspToBoolean();

                        this.DaliUnosUValuti = dr["DaliUnosUValuti"].AspToBoolean();

                        this.Da_Li_Veza_Nalog_Utovar = dr["Da_Li_Veza_Nalog_Utovar"].AspToBoolean();

                        this.DatumCenaPovracajaPrompt = dr["DatumCenaPovracajaPrompt"].AspToInt32();

                        this.DaLiRucniUnosVezaDok = dr["DaLiRucniUnosVezaDok"].AspToBoolean();

                        this.DaLiUnosVrednosti = dr["DaLiUnosVrednosti"].AspToInt32();

                        this.DaLiUnosRegBrVozila = dr["DaLiUnosRegBrVozila"].AspToInt32();

                        this.DaLiUnosBrDatumRacuna = dr["DaLiUnosBrDatumRacuna"].AspToInt32();

                        this.UnosVanPeriodaZakljucavanja = dr["UnosVanPeriodaZakljucavanja"].AspToInt32();

                        this.DodatneStavkeZaduzenjeFrizidera = dr["DodatneStavkeZaduzenjeFrizidera"].AspToInt32();

                        this.ZabranaUnosaAnalitikaOjSwissLog = dr["ZabranaUnosaAnalitikaOjSwissLog"].AspToBoolean();

                        this.IzuzetakUnosUticeNaZaliheGlavnoWmsSkladiste = dr["IzuzetakUnosUticeNaZaliheGlavnoWmsSkladiste"].AspToBoolean();
                        // This is the last column read. A row must carry every column named above
                        // for the whole object to be filled, and a query returning fewer columns
                        // stops the copy at its first missing one.
                        this.ForsiranaEvidencijaAmbalaze = dr["ForsiranaEvidencijaAmbalaze"].AspToBoolean();
                    }
                    catch
                    {

                    }
                }
            }
        }


        /// <summary>
        /// Holds the header of the document selected in a grid. It reads DataGridView cells by
        /// column name rather than a DataRow, so it depends on how the grid's columns are named and
        /// not on the query behind the grid.
        /// </summary>
        [Serializable]
        public class CurrentZGL
        {
            public int Pk_Id { get; set; }
            /// <summary>
            /// ID and Broj are long, the same width DokumentFull uses for Id and Broj_dokumenta.
            /// </summary>
            public long ID { get; set; }
            /// <summary>
            /// Datum keeps whatever time part the cell has, unlike DokumentFull, which cuts its
            /// dates to the day.
            /// </summary>
            public DateTime Datum { get; set; }
            public long Broj { get; set; }

            public int Fk_ST_28_2 { get; set; }
            public int Fk_ID_Fk_ST_28_2 { get; set; }
            public string Sifra_Fk_ID_Fk_ST_28_2 { get; set; }
            public string Naziv_Fk_ID_Fk_ST_28_2 { get; set; }
            public bool Storniran { get; set; }
            public bool Azuriran { get; set; }
            public bool Overen { get; set; }
            public bool IsKontiran { get; set; }
            public bool AutomatskoFormiranje { get; set; }

            public CurrentZGL()
            {
                AnulirajCurrentZGL();
            }

            /// <summary>
            /// The empty date here differs from the one DokumentFull uses, so one check for an
            /// unset date cannot serve both holders.
            /// </summary>
            private void AnulirajCurrentZGL()
            {
                this.Pk_Id = 0;
                this.ID = 0;
                // DateTime.MinValue marks that no date has been read.
                this.Datum = DateTime.MinValue;
                this.Broj = 0;

                this.Fk_ST_28_2 = 0;
                this.Fk_ID_Fk_ST_28_2 = 0;
                this.Sifra_Fk_ID_Fk_ST_28_2 = "";
                this.Naziv_Fk_ID_Fk_ST_28_2 = "";
                this.Storniran = false;
                this.Azuriran = false;
                this.Overen = false;
                this.IsKontiran = false;
                this.AutomatskoFormiranje = false;
            }

            /// <summary>
            /// Reads from the grid cells named with the kDOK_ prefix, so the grid must define those
            /// column names. Pk_Id is never filled here and stays 0.
            /// </summary>
            public void SetCurrentZGL(DataGridViewRow dr)
            {
                AnulirajCurrentZGL();
                if (dr != null)
                {
                    try
                    {
                        // A null cell value makes the call throw before conversion. Every later
                        // field then keeps its reset value.
                        this.ID = dr.Cells["kDOK_ID"].Value.AspToInt64();
                        this.Datum = dr.Cells["kDOK_Datum"].Value.AspToDateTime();
                        // For example, a row whose kDOK_Broj cell is null still gets ID and Datum,
                        // but Broj and every field after it stay at their reset values.
                        this.Broj = dr.Cells["kDOK_Broj"].Value.AspToInt64();

                        // The side 2 values come as id, code and name. The code and name call
                        // ToString on the cell value, which throws on a null value just as the
                        // conversions do.
                        this.Fk_ST_28_2 = dr.Cells["kDOK_Fk_ST_28_2"].Value.AspToInt32();
                        this.Fk_ID_Fk_ST_28_2 = dr.Cells["kDOK_Fk_ID_Fk_ST_28_2"].Value.AspToInt32();
                        this.Sifra_Fk_ID_Fk_ST_28_2 = dr.Cells["kDOK_Sifra_Fk_ID_Fk_ST_28_2"].Value.ToString();
                        this.Naziv_Fk_ID_Fk_ST_28_2 = dr.Cells["kDOK_Naziv_Fk_ID_Fk_ST_28_2"].Value.ToString();
                        // The five flags are read last, so they are the first to be lost when an
                        // earlier cell is missing or null.
                        this.Storniran = dr.Cells["kDOK_Storniran"].Value.AspToBoolean();
                        this.Azuriran = dr.Cells["kDOK_Azuriran"].Value.AspToBoolean();
                        this.Overen = dr.Cells["kDOK_Overen"].Value.AspToBoolean();
                        this.IsKontiran = dr.Cells["kDOK_IsKontiran"].Value.AspToBoolean();
                        this.AutomatskoFormiranje = dr.Cells["kDOK_AutomatskoFormiranje"].Value.AspToBoolean();
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Holds one document definition row. Unlike the VSL holders it has two sign and direction
        /// pairs, two Veza_dok links and the Izjave prompts. It is filled by its DataRow
        /// constructor rather than by a Set method on an existing object.
        /// </summary>
        [Serializable]
        public class DefinicijaDokumenta
        {
            public int Id { get; set; }
            public int Sifra_Dokumenta { get; set; }
            public int Fk_ST_42 { get; set; }
            public string Naziv_Fk_ST_42{ get; set; }
            public string Sifra_Alfa { get; set; }
            /// <summary>
            /// Fk_VrstaDokument is an id kept as int. A value of 0 also stands for a row that
            /// failed before this column.
            /// </summary>
            public int Fk_VrstaDokument { get; set; }
            public string Naziv_Dokumenta { get; set; }
            public string Skraceni_Naziv_Dokumenta { get; set; }


            public int def_fk_st_28_1 { get; set; }
            public string naziv_def_fk_st_28_1 { get; set; }
            public int Def_Fk_Id_Nosioc_1 { get; set; }
            public int Sifra_Fk_Id_Nosioc_1 { get; set; }
            public string Naziv_Fk_Id_Nosioc_1 { get; set; }
            public int Def_Fk_St_28_2 { get; set; }
            public int Def_Fk_Id_Nosioc_2 { get; set; }
            public int Sifra_Fk_Id_Nosioc_2 { get; set; }
            public string Naziv_Fk_Id_Nosioc_2 { get; set; }
            /// <summary>
            /// Kalkulativni_elementi is kept as one text value read with ToString, so a null column
            /// becomes an empty string.
            /// </summary>
            public string Kalkulativni_elementi { get; set; }
            public int NosiocZaliha1_Prompt { get; set; }//int
            public int NosiocZaliha2_Prompt { get; set; }//int
            public int Radnik1_Prompt { get; set; }//int
            public int Radnik2_Prompt { get; set; }//int
            public int Radnik3_Prompt { get; set; }//int
            public int BrojDostavnice_Prompt { get; set; }//int
            public int DatumDostavnice_Prompt { get; set; }//int
            public int BrojIzjave_Prompt { get; set; }//int
            public int DatumIzjave_Prompt { get; set; }//int
            public int NalogProizvodnja_Prompt { get; set; }//int
            public int NalogServis_Prompt { get; set; }//int
            /// <summary>
            /// Both links are ints here, while DokumentFull reads fk_veza_dok1 and fk_Veza_dok2 as
            /// long.
            /// </summary>
            public int Fk_Veza_dok1 { get; set; }//int
            public int FK_Veza_dok2 { get; set; }//int
            /// <summary>
            /// These are two pairs of single-character settings, and each starts as a space after a
            /// reset.
            /// </summary>
            public char ZnakPromene1 { get; set; }
            public char SmerPromene1 { get; set; }
            public char ZnakPromene2 { get; set; }
            public char SmerPromene2 { get; set; }
            public int fk_VrstaNaloga { get; set; }
            public bool unosi_komentar { get; set; }
            public int DatumValute_Prompt { get; set; }//int
            public bool UnosiSe { get; set; }
            public bool NikadAktivan { get; set; }
            public bool UnosRabata { get; set; }
            public bool DaLiBrisemStavkeKodDeazuriranja { get; set; }
            public bool DaLiSeFakturiseKupcu { get; set; }
            public bool DaLiZaProfakturu { get; set; }
            public bool DaLiUnosCena { get; set; }
            public bool DaLiUticeNaLager { get; set; }
            public bool DaLiKontrolaZaliha { get; set; }
            public bool DaLiPrekucavamVP { get; set; }
            public bool DaLiPrekucavamMP { get; set; }
            public bool DaLiDokumentProdaje { get; set; }
            public bool DaLiDokumentNabavke { get; set; }
            public int Fk_DokumentPovracajaStorno { get; set; }
            public int Fk_VrstaDokumentaTipObjekta { get; set; }

            public int fk_st_22 { get; set; }
            public bool daliprekucavamporez { get; set; }

            public bool DaliUnosUValuti { get; set; }

            public bool Da_Li_Veza_Nalog_Utovar { get; set; }

            public int DatumCenaPovracajaPrompt { get; set; }//int

            public bool DaLiRucniUnosVezaDok { get; set; }

            public int DaLiUnosVrednosti { get; set; }

            public int DaLiUnosRegBrVozila { get; set; }

            public int DaLiUnosBrDatumRacuna { get; set; }

            public int UnosVanPeriodaZakljucavanja { get; set; }

            public int DodatneStavkeZaduzenjeFrizidera { get; set; }

            public bool ZabranaUnosaAnalitikaOjSwissLog { get; set; }
            public bool IzuzetakUnosUticeNaZaliheGlavnoWmsSkladiste { get; set; }

            public bool ForsiranaEvidencijaAmbalaze { get; set; }
            /// <summary>
            /// The parameterless constructor leaves every field at its default and reads nothing.
            /// </summary>
            public DefinicijaDokumenta()
            {
                AnulirajDefinicijaDokumenta();
            }
            /// <summary>
            /// The fields are reset before the try, so a null row or a failed read still leaves
            /// every field at a defined default.
            /// </summary>
            public DefinicijaDokumenta(DataRow dr)
            {
                AnulirajDefinicijaDokumenta();
                // Here the try wraps the null check instead of sitting inside it. The effect is
                // the same, because a null row skips every read and the reset values stay.
                try
                {
                    if(dr != null)
                    {
                        this.Id = dr["Id"].AspToInt32();
                        this.Sifra_Dokumenta = dr["Sifra_Dokumenta"].AspToInt32();
                        this.Fk_ST_42 = dr["Fk_ST_42"].AspToInt32();
                        this.Naziv_Fk_ST_42 = dr["Naziv_Fk_ST_42"].ToString();
                        this.Sifra_Alfa = dr["Sifra_Alfa"].ToString();
                        this.Fk_VrstaDokument = dr["Fk_VrstaDokument"].AspToInt32();
                        this.Naziv_Dokumenta = dr["Naziv_Dokumenta"].ToString();
                        this.Skraceni_Naziv_Dokumenta = dr["Skraceni_Naziv_Dokumenta"].ToString();

                        this.def_fk_st_28_1 = dr["def_fk_st_28_1"].AspToInt32();
                        this.naziv_def_fk_st_28_1 = dr["naziv_def_fk_st_28_1"].ToString();
                        this.Def_Fk_Id_Nosioc_1 = dr["Def_Fk_Id_Nosioc_1"].AspToInt32();
                        // Here the holder codes are read as numbers. In CurrentVSL and
                        // KonkretnaStavkaVSL the same columns are kept as text.
                        this.Sifra_Fk_Id_Nosioc_1 = dr["Sifra_Fk_Id_Nosioc_1"].AspToInt32();
                        this.Naziv_Fk_Id_Nosioc_1 = dr["Naziv_Fk_Id_Nosioc_1"].ToString();
                        this.Def_Fk_St_28_2 = dr["Def_Fk_St_28_2"].AspToInt32();
                        this.Def_Fk_Id_Nosioc_2 = dr["Def_Fk_Id_Nosioc_2"].AspToInt32();
                        this.Sifra_Fk_Id_Nosioc_2 = dr["Sifra_Fk_Id_Nosioc_2"].AspToInt32();
                        this.Naziv_Fk_Id_Nosioc_2 = dr["Naziv_Fk_Id_Nosioc_2"].ToString();
                        // Kalkulativni_elementi sits between the holder fields and the prompts. A
                        // failure on it leaves all prompts and flags below at their defaults.
                        this.Kalkulativni_elementi = dr["Kalkulativni_elementi"].ToString();
                        this.NosiocZaliha1_Prompt = dr["NosiocZaliha1_Prompt"].AspToInt32();
                        this.NosiocZaliha2_Prompt = dr["NosiocZaliha2_Prompt"].AspToInt32();
                        this.Radnik1_Prompt = dr["Radnik1_Prompt"].AspToInt32();
                        this.Radnik2_Prompt = dr["Radnik2_Prompt"].AspToInt32();
                        this.Radnik3_Prompt = dr["Radnik3_Prompt"].AspToInt32();
                        this.BrojDostavnice_Prompt = dr["BrojDostavnice_Prompt"].AspToInt32();
                        this.DatumDostavnice_Prompt = dr["DatumDostavnice_Prompt"].AspToInt32();
                        // BrojIzjave_Prompt and DatumIzjave_Prompt are read only by this class.
                        // Neither VSL holder has these columns.
                        this.BrojIzjave_Prompt = dr["BrojIzjave_Prompt"].AspToInt32();
                        this.DatumIzjave_Prompt = dr["DatumIzjave_Prompt"].AspToInt32();
                        this.NalogProizvodnja_Prompt = dr["NalogProizvodnja_Prompt"].AspToInt32();
                        this.NalogServis_Prompt = dr["NalogServis_Prompt"].AspToInt32();
                        // The two link columns differ in case, Fk_ and FK_, and the property names
                        // follow the column names exactly.
                        this.Fk_Veza_dok1 = dr["Fk_Veza_dok1"].AspToInt32();
                        this.FK_Veza_dok2 = dr["FK_Veza_dok2"].AspToInt32();
                        // A null in the database becomes a single space before conversion, so a
                        // missing sign reads as ' ' and not as an error. A longer string still
                        // throws and ends the fill.
                        this.ZnakPromene1 = Convert.ToChar(dr["ZnakPromene1"].EpH_ConvertDBNull<string>(" "));
                        this.SmerPromene1 = Convert.ToChar(dr["SmerPromene1"].EpH_ConvertDBNull<string>(" "));
                        // The second sign pair goes through the same null-to-space step as the
                        // first. All four sign columns must hold null or one character for the
                        // fill to go past this point.
                        this.ZnakPromene2 = Convert.ToChar(dr["ZnakPromene2"].EpH_ConvertDBNull<string>(" "));
                        this.SmerPromene2 = Convert.ToChar(dr["SmerPromene2"].EpH_ConvertDBNull<string>(" "));
                        this.fk_VrstaNaloga = dr["fk_VrstaNaloga"].AspToInt32();
                        this.unosi_komentar = dr["unosi_komentar"].AspToBoolean();
                        this.DatumValute_Prompt = dr["DatumValute_Prompt"].AspToInt32();
                        this.UnosiSe = dr["UnosiSe"].AspToBoolean();
                        this.NikadAktivan = dr["NikadAktivan"].AspToBoolean();
                        this.UnosRabata = dr["UnosRabata"].AspToBoolean();
                        this.DaLiBrisemStavkeKodDeazuriranja = dr["DaLiBrisemStavkeKodDeazuriranja"].AspToBoolean();
                        this.DaLiSeFakturiseKupcu = dr["DaLiSeFakturiseKupcu"].AspToBoolean();
                        this.DaLiZaProfakturu= dr["DaLiZaProfakturu"].AspToBoolean();
                        this.DaLiUnosCena = dr["DaLiUnosCena"].AspToBoolean();
                        this.DaLiUticeNaLager = dr["DaLiUticeNaLager"].AspToBoolean();
                        this.DaLiKontrolaZaliha = dr["DaLiKontrolaZaliha"].AspToBoolean();
                        this.DaLiPrekucavamVP = dr["DaLiPrekucavamVP"].AspToBoolean();
                        this.DaLiPrekucavamMP = dr["DaLiPrekucavamMP"].AspToBoolean();
                        this.DaLiDokumentProdaje = dr["DaLiDokumentProdaje"].AspToBoolean();
                        this.DaLiDokumentNabavke = dr["DaLiDokumentNabavke"].AspToBoolean();
                        this.Fk_DokumentPovracajaStorno = dr["Fk_DokumentPovracajaStorno"].AspToInt32();
                        this.Fk_VrstaDokumentaTipObjekta = dr["Fk_VrstaDokumentaTipObjekta"].AspToInt32();

                        this.fk_st_22 = dr["fk_st_22"].AspToInt32();
                        this.daliprekucavamporez = dr["daliprekucavamporez"].AspToBoolean();

                        this.DaliUnosUValuti = dr["DaliUnosUValuti"].AspToBoolean();

                        this.Da_Li_Veza_Nalog_Utovar = dr["Da_Li_Veza_Nalog_Utovar"].AspToBoolean();

                        this.DatumCenaPovracajaPrompt = dr["DatumCenaPovracajaPrompt"].AspToInt32();

                        this.DaLiRucniUnosVezaDok = dr["DaLiRucniUnosVezaDok"].AspToBoolean();

                        this.DaLiUnosVrednosti = dr["DaLiUnosVrednosti"].AspToInt32();

                        this.DaLiUnosRegBrVozila = dr["DaLiUnosRegBrVozila"].AspToInt32();

                        this.DaLiUnosBrDatumRacuna = dr["DaLiUnosBrDatumRacuna"].AspToInt32();

                        this.UnosVanPeriodaZakljucavanja = dr["UnosVanPeriodaZakljucavanja"].AspToInt32();

                        this.DodatneStavkeZaduzenjeFrizidera = dr["DodatneStavkeZaduzenjeFrizidera"].AspToInt32();

                        this.ZabranaUnosaAnalitikaOjSwissLog = dr["ZabranaUnosaAnalitikaOjSwissLog"].AspToBoolean();
                        this.IzuzetakUnosUticeNaZaliheGlavnoWmsSkladiste = dr["IzuzetakUnosUticeNaZaliheGlavnoWmsSkladiste"].AspToBoolean();
                        this.ForsiranaEvidencijaAmbalaze = dr["ForsiranaEvidencijaAmbalaze"].AspToBoolean();
                    }
                }
                catch
                {

                }
            }

            /// <summary>
            /// Both constructors call this first. A property added to the class needs a line here
            /// too, or the parameterless constructor leaves it at the type's default, which for a
            /// string is null rather than empty.
            /// </summary>
            private void AnulirajDefinicijaDokumenta()
            {
                this.Id = 0;
                this.Sifra_Dokumenta = 0;
                this.Fk_ST_42 = 0;
                this.Naziv_Fk_ST_42 = "";
                this.Sifra_Alfa = "";
                this.Fk_VrstaDokument = 0;
                this.Naziv_Dokumenta = "";
                this.Skraceni_Naziv_Dokumenta = "";

                this.def_fk_st_28_1 = 0;
                this.naziv_def_fk_st_28_1 = "";
                this.Def_Fk_Id_Nosioc_1 = 0;
                // The holder codes are reset to 0 because they are ints in this class, not empty
                // strings as in the VSL holders.
                this.Sifra_Fk_Id_Nosioc_1 = 0;
                this.Naziv_Fk_Id_Nosioc_1 = "";
                this.Def_Fk_St_28_2 = 0;
                this.Def_Fk_Id_Nosioc_2 = 0;
                this.Sifra_Fk_Id_Nosioc_2 = 0;
                this.Naziv_Fk_Id_Nosioc_2 = "";
                this.Kalkulativni_elementi = "";
                this.NosiocZaliha1_Prompt = 0;
                this.NosiocZaliha2_Prompt = 0;
                this.Radnik1_Prompt = 0;
                this.Radnik2_Prompt = 0;
                this.Radnik3_Prompt = 0;
                this.BrojDostavnice_Prompt = 0;
                this.DatumDostavnice_Prompt = 0;
                this.BrojIzjave_Prompt = 0;
                this.DatumIzjave_Prompt = 0;
                this.NalogProizvodnja_Prompt = 0;
                this.NalogServis_Prompt = 0;
                this.Fk_Veza_dok1 = 0;
                this.FK_Veza_dok2 = 0;
                this.ZnakPromene1 = Convert.ToChar(" ");
                this.SmerPromene1 = Convert.ToChar(" ");
                this.ZnakPromene2 =Convert.ToChar(" ");
                this.SmerPromene2 = Convert.ToChar(" ");
                this.fk_VrstaNaloga = 0;
                this.unosi_komentar = false;
                this.DatumValute_Prompt = 0;
                this.UnosiSe = false;
                this.NikadAktivan = false;
                this.UnosRabata = false;
                this.DaLiBrisemStavkeKodDeazuriranja = false;
                this.DaLiSeFakturiseKupcu = false;
                this.DaLiZaProfakturu = false;
                this.DaLiUnosCena = false;
                this.DaLiUticeNaLager = false;
                this.DaLiKontrolaZaliha = false;
                this.DaLiPrekucavamVP = false;
                this.DaLiPrekucavamMP = false;
                this.DaLiDokumentProdaje = false;
                this.DaLiDokumentNabavke = false;
                this.Fk_DokumentPovracajaStorno = 0;
                this.Fk_VrstaDokumentaTipObjekta = 0;

                this.fk_st_22 = 0;
                this.daliprekucavamporez = false;

                this.DaliUnosUValuti = false;

                this.Da_Li_Veza_Nalog_Utovar = false;

                this.DatumCenaPovracajaPrompt = 0;

                this.DaLiRucniUnosVezaDok = false;

                this.DaLiUnosVrednosti = 0;

                this.DaLiUnosRegBrVozila = 0;

                this.DaLiUnosBrDatumRacuna = 0;

                this.UnosVanPeriodaZakljucavanja = 0;

                this.DodatneStavkeZaduzenjeFrizidera = 0;

                this.ZabranaUnosaAnalitikaOjSwissLog = false;
                this.IzuzetakUnosUticeNaZaliheGlavnoWmsSkladiste = false;
                this.ForsiranaEvidencijaAmbalaze = false;
            }
        }

        /// <summary>
        /// Holds one full document header from a query row. Its empty dates are a fixed early date
        /// rather than DateTime.MinValue. It also carries two linked documents with their codes,
        /// names and numbers.
        /// </summary>
        [Serializable]
        public class DokumentFull  
        {
            public long Id { get; set; }
            public int Fk_PoslovnaGodina { get; set; }
            public int Fk_VrstaDokument { get; set; }
            public string Alfa_sifra_Dok { get; set; }
            public string Naziv_Dokumenta { get; set; }
            /// <summary>
            /// Broj_dokumenta is long, the same width that GetNoviBrojRobnogDokumenta returns for a
            /// number.
            /// </summary>
            public long Broj_dokumenta { get; set; }

            public DateTime Datum_dokumenta { get; set; }
            public int fk_st_28_1 { get; set; }
            public string naziv_fk_st_28_1 { get; set; }
            public int fk_id_fk_st_28_1 { get; set; }
            public string sifra_fk_id_fk_st_28_1 { get; set; }
            public string Naziv_fk_id_fk_st_28_1 { get; set; }
            public bool Azuriran { get; set; }
            public bool Iskontiran { get; set; }
            public int fk_st_28_2 { get; set; }
            public string naziv_fk_st_28_2 { get; set; }
            public int fk_Id_fk_st_28_2 { get; set; }
            public string sifra_fk_Id_fk_st_28_2 { get; set; }
            public string Naziv_fk_Id_fk_st_28_2 { get; set; }
            public int fk_radnik1 { get; set; }
            /// <summary>
            /// Worker codes are ints here, while the stock holder codes above are kept as text.
            /// </summary>
            public int sifra_fk_radnik1 { get; set; }
            public string naziv_fk_radnik1 { get; set; }
            public int fk_radnik2 { get; set; }
            public int sifra_fk_radnik2 { get; set; }
            public string naziv_fk_radnik2 { get; set; }
            public int fk_radnik3 { get; set; }
            public int sifra_fk_radnik3 { get; set; }
            public string naziv_fk_radnik3 { get; set; }
            public bool Automatsko_formiranje { get; set; }

            /// <summary>
            /// The two linked document ids are long. Their codes, names and numbers are carried
            /// below in sifraAlfa1, NazivDok1, brojDokumenta1 and the matching fields ending in 2.
            /// </summary>
            public long fk_veza_dok1 { get; set; }
            public long fk_Veza_dok2 { get; set; }
            public bool Da_li_hitna_Isporuka { get; set; }
            public string Broj_Dostavnice { get; set; }

            public DateTime Datum_Dostavnice { get; set; }

            public string komentar_1 { get; set; }
            public DateTime DatumValute { get; set; }
            public long fk_NalogaZaUtovar { get; set; }
            /// <summary>
            /// brojNalogaZaUtovar is int while its id fk_NalogaZaUtovar is long, so each one is
            /// read with its own conversion.
            /// </summary>
            public int brojNalogaZaUtovar { get; set; } 
            public DateTime DatumCenaPovracaja { get; set; }


            public string sifraAlfa1 { get; set; }
            public string NazivDok1 { get; set; }
            public long brojDokumenta1 { get; set; }
            public string sifraAlfa2 { get; set; }
            public string NazivDok2 { get; set; }
            public long brojDokumenta2 { get; set; }

            public long fk_NalogProizvodnje { get; set; }
            public long BrojNalogaProizvodnje { get; set; }
            public int Sifra_OrgJed_NP { get; set; }
            public string Sifra_VD_NP { get; set; }

            public decimal Vrednost_218 { get; set; }
            public decimal Vrednost_410 { get; set; }
            public decimal Vrednost_411 { get; set; }
            public bool Storniran { get; set; }
            public string RegBrVozila { get; set; }
            public bool Overen { get; set; }
            public string TipObradePopisa { get; set; }
            public int Fk_ZiroRacun { get; set; }
            public string ZiroRacun { get; set; }
            public bool PrikaziNadredjeniPartner { get; set; }
            public bool SporazumPoslat { get; set; }
            public bool PotpisanSporazumPrimljen { get; set; }


            public int fk_TipOpreme { get; set; }
            public string TipOpreme { get; set; }

            public string VozacImePrezime { get; set; }
            public string VozacBrojLK { get; set; }
            public string VozacJMBG { get; set; }

            public string Broj_Racuna { get; set; }
            public DateTime Datum_Racuna { get; set; }
            public int Fk_St_165 { get; set; }
            public string Naziv_Fk_St_165 { get; set; }

            public int Fk_PartnerIsporuka { get; set; }
            public string Sifra_PartnerIsporuka { get; set; }
            public string Naziv_PartnerIsporuka { get; set; }

            public int Fk_St_277 { get; set; }
            public string Naziv_Fk_St_277 { get; set; }

            public DateTime RokVaznosti { get; set; }

            public string DodatniPodatak1 { get; set; }
            public string DodatniPodatak2 { get; set; }
            public string DodatniPodatak3 { get; set; }

            public int BrojDanaIsporukeEkstremnoTrebovanje { get; set; }

            /// <summary>
            /// The parameterless constructor gives the empty header, with its fixed early dates and
            /// zero ids.
            /// </summary>
            public DokumentFull()
            {
                AnulirajDokumentFull();
            }
            /// <summary>
            /// Dates are cut to the date part, so stored times of day are dropped.
            /// </summary>
            public DokumentFull(DataRow dr)
            {
                // The reset runs first, so the early-date markers are in place even when the row
                // is null or the read stops partway.
                AnulirajDokumentFull();
                if(dr != null)
                {
                    try
                    {
                        // Id is the first column read. If it is missing, nothing else in the row
                        // is copied and the object equals an empty header.
                        this.Id = dr["Id"].AspToInt64();
                        this.Fk_PoslovnaGodina = dr["Fk_PoslovnaGodina"].AspToInt32();
                        this.Fk_VrstaDokument = dr["Fk_VrstaDokument"].AspToInt32();
                        this.Alfa_sifra_Dok = dr["Alfa_sifra_Dok"].ToString();
                        this.Naziv_Dokumenta = dr["Naziv_Dokumenta"].ToString();
                        this.Broj_dokumenta = dr["Broj_dokumenta"].AspToInt64();
                        // For example, a stored value at 14:30 on some day becomes midnight of
                        // that day, so two headers can be compared by day directly.
                        this.Datum_dokumenta = dr["Datum_dokumenta"].AspToDateTime().Date;
                        this.fk_st_28_1 = dr["fk_st_28_1"].AspToInt32();
                        this.naziv_fk_st_28_1 = dr["naziv_fk_st_28_1"].ToString();
                        this.fk_id_fk_st_28_1 = dr["fk_id_fk_st_28_1"].AspToInt32();
                        this.sifra_fk_id_fk_st_28_1 = dr["sifra_fk_id_fk_st_28_1"].ToString();
                        this.Naziv_fk_id_fk_st_28_1 = dr["Naziv_fk_id_fk_st_28_1"].ToString();
                        this.Azuriran = dr["Azuriran"].AspToBoolean();
                        this.Iskontiran = dr["Iskontiran"].AspToBoolean();
                        this.fk_st_28_2 = dr["fk_st_28_2"].AspToInt32();
                        this.naziv_fk_st_28_2 = dr["naziv_fk_st_28_2"].ToString();
                        this.fk_Id_fk_st_28_2 = dr["fk_Id_fk_st_28_2"].AspToInt32();
                        this.sifra_fk_Id_fk_st_28_2 = dr["sifra_fk_Id_fk_st_28_2"].ToString();
                        this.Naziv_fk_Id_fk_st_28_2 = dr["Naziv_fk_Id_fk_st_28_2"].ToString();
                        this.fk_radnik1 = dr["fk_radnik1"].AspToInt32();
                        this.sifra_fk_radnik1 = dr["sifra_fk_radnik1"].AspToInt32();
                        this.naziv_fk_radnik1 = dr["naziv_fk_radnik1"].ToString();
                        this.fk_radnik2 = dr["fk_radnik2"].AspToInt32();
                        this.sifra_fk_radnik2 = dr["sifra_fk_radnik2"].AspToInt32();
                        this.naziv_fk_radnik2 = dr["naziv_fk_radnik2"].ToString();
                        this.fk_radnik3 = dr["fk_radnik3"].AspToInt32();
                        this.sifra_fk_radnik3 = dr["sifra_fk_radnik3"].AspToInt32();
                        this.naziv_fk_radnik3 = dr["naziv_fk_radnik3"].ToString();
                        this.Automatsko_formiranje = dr["Automatsko_formiranje"].AspToBoolean();

                        this.fk_veza_dok1 = dr["fk_veza_dok1"].AspToInt64();
                        this.fk_Veza_dok2 = dr["fk_Veza_dok2"].AspToInt64();
                        this.Da_li_hitna_Isporuka = dr["Da_li_hitna_Isporuka"].AspToBoolean();
                        this.Broj_Dostavnice = dr["Broj_Dostavnice"].ToString();
                        // Each of the six dates read here goes through .Date. A new date column
                        // should do the same to keep this object free of times of day.
                        this.Datum_Dostavnice = dr["Datum_Dostavnice"].AspToDateTime().Date;
                        this.komentar_1 = dr["komentar_1"].ToString();
                        this.DatumValute = dr["DatumValute"].AspToDateTime().Date;
                        this.fk_NalogaZaUtovar = dr["fk_NalogaZaUtovar"].AspToInt64();
                        this.brojNalogaZaUtovar = dr["brojNalogaZaUtovar"].AspToInt32();
                        this.DatumCenaPovracaja= dr["DatumCenaPovracaja"].AspToDateTime().Date;


                        this.sifraAlfa1 = dr["sifraAlfa1"].ToString();
                        this.NazivDok1 = dr["NazivDok1"].ToString();
                        this.brojDokumenta1 = dr["brojDokumenta1"].AspToInt64();
                        this.sifraAlfa2 = dr["sifraAlfa2"].ToString();
                        this.NazivDok2 = dr["NazivDok2"].ToString();
                        this.brojDokumenta2 = dr["brojDokumenta2"].AspToInt64();

                        this.fk_NalogProizvodnje = dr["fk_NalogProizvodnje"].AspToInt64();
                        this.BrojNalogaProizvodnje = dr["BrojNalogaProizvodnje"].AspToInt64();
                        this.Sifra_OrgJed_NP = dr["Sifra_OrgJed_NP"].AspToInt32();
                        this.Sifra_VD_NP = dr["Sifra_VD_NP"].ToString();

                        // The three decimal values are read after the linked document and
                        // production order fields. A failure here leaves Storniran and every later
                        // field reset.
                        this.Vrednost_218 = dr["Vrednost_218"].AspToDecimal();
                        this.Vrednost_410= dr["Vrednost_410"].AspToDecimal();
                        this.Vrednost_411 = dr["Vrednost_411"].AspToDecimal();
                        this.Storniran = dr["Storniran"].AspToBoolean();
                        this.RegBrVozila = dr["RegBrVozila"].ToString();

                        this.Overen = dr["Overen"].AspToBoolean();
                        this.TipObradePopisa = dr["TipObradePopisa"].ToString();
                        this.Fk_ZiroRacun = dr["Fk_ZiroRacun"].AspToInt32();
                        this.ZiroRacun = dr["ZiroRacun"].ToString();
                        this.PrikaziNadredjeniPartner = dr["PrikaziNadredjeniPartner"].AspToBoolean();
                        this.SporazumPoslat = dr["SporazumPoslat"].AspToBoolean();
                        this.PotpisanSporazumPrimljen= dr["PotpisanSporazumPrimljen"].AspToBoolean();


                        this.fk_TipOpreme = dr["fk_TipOpreme"].AspToInt32();
                        this.TipOpreme = dr["TipOpreme"].ToString();
                        this.VozacImePrezime= dr["VozacImePrezime"].ToString();
                        this.VozacBrojLK= dr["VozacBrojLK"].ToString();
                        this.VozacJMBG= dr["VozacJMBG"].ToString();


                        this.Broj_Racuna = dr["Broj_Racuna"].ToString();
                        this.Datum_Racuna = dr["Datum_Racuna"].AspToDateTime().Date;

                        this.Fk_St_165 = dr["Fk_St_165"].AspToInt32();
                        this.Naziv_Fk_St_165 = dr["Naziv_Fk_St_165"].ToString();
                        this.Fk_PartnerIsporuka = dr["Fk_PartnerIsporuka"].AspToInt32();
                        this.Sifra_PartnerIsporuka = dr["Sifra_PartnerIsporuka"].ToString();
                        this.Naziv_PartnerIsporuka = dr["Naziv_PartnerIsporuka"].ToString();
                        this.Fk_St_277 = dr["Fk_St_277"].AspToInt32();
                        this.Naziv_Fk_St_277 = dr["Naziv_Fk_St_277"].ToString();
                        // RokVaznosti is the last date read. Like the others, it keeps the fixed
                        // early date when the copy stops before it.
                        this.RokVaznosti = dr["RokVaznosti"].AspToDateTime().Date;

                        this.DodatniPodatak1 = dr["DodatniPodatak1"].ToString();
                        this.DodatniPodatak2 = dr["DodatniPodatak2"].ToString();
                        this.DodatniPodatak3 = dr["DodatniPodatak3"].ToString();

                        // This is the last column. A query must return all the columns above for
                        // the whole header to be filled.
                        this.BrojDanaIsporukeEkstremnoTrebovanje = dr["BrojDanaIsporukeEkstremnoTrebovanje"].AspToInt32();
                    }
                    catch
                    {

                    }
                }
            }
            /// <summary>
            /// This is called only from the two constructors, and there is no public refill method,
            /// so each row needs a new DokumentFull.
            /// </summary>
            private void AnulirajDokumentFull()
            {
                this.Id = 0;
                this.Fk_PoslovnaGodina = 0;
                this.Fk_VrstaDokument = 0;
                this.Alfa_sifra_Dok = "";
                this.Naziv_Dokumenta = "";
                this.Broj_dokumenta = 0; 

                // 1900-01-01 is the value for a date that was not read. Code comparing dates
                // should treat it as empty.
                this.Datum_dokumenta = new DateTime(1900, 1, 1);

                this.fk_st_28_1 = 0;
                this.naziv_fk_st_28_1 = "";
                this.fk_id_fk_st_28_1 = 0;
                this.sifra_fk_id_fk_st_28_1 = "";
                this.Naziv_fk_id_fk_st_28_1 = "";
                this.Azuriran = false;
                this.Iskontiran = false;
                this.fk_st_28_2 = 0;
                this.naziv_fk_st_28_2 = "";
                this.fk_Id_fk_st_28_2 = 0;
                this.sifra_fk_Id_fk_st_28_2 = "";
                this.Naziv_fk_Id_fk_st_28_2 = "";
                this.fk_radnik1 = 0;
                this.sifra_fk_radnik1 = 0;
                this.naziv_fk_radnik1 = "";
                this.fk_radnik2 = 0;
                this.sifra_fk_radnik2 = 0;
                this.naziv_fk_radnik2 = "";
                this.fk_radnik3 = 0;
                this.sifra_fk_radnik3 = 0;
                this.naziv_fk_radnik3 = "";
                this.Automatsko_formiranje = false;

                this.fk_veza_dok1 = 0;
                this.fk_Veza_dok2 = 0;
                this.Da_li_hitna_Isporuka = false;
                this.Broj_Dostavnice = "";

                this.Datum_Dostavnice = new DateTime(1900, 1, 1);

                this.komentar_1 = "";

                this.DatumValute = new DateTime(1900, 1, 1);

                this.fk_NalogaZaUtovar = 0;
                this.brojNalogaZaUtovar = 0;
                this.DatumCenaPovracaja = new DateTime(1900, 1, 1);

                this.sifraAlfa1 = "";
                this.NazivDok1 = "";
                this.brojDokumenta1 = 0;
                this.sifraAlfa2 = "";
                this.NazivDok2 = "";
                this.brojDokumenta2 = 0;

                this.fk_NalogProizvodnje = 0;
                this.BrojNalogaProizvodnje = 0;
                this.Sifra_OrgJed_NP =0;
                this.Sifra_VD_NP = "";
                // Zero is written with ten decimal places. Decimal keeps that scale, which shows
                // if the value is printed before anything is assigned.
                this.Vrednost_218 =0.0000000000M;
                this.Vrednost_410 = 0.0000000000M;
                this.Vrednost_411 = 0.0000000000M;
                this.Storniran = false;
                this.RegBrVozila = "";

                this.Overen = false;
                this.TipObradePopisa = "";
                this.Fk_ZiroRacun = 0;
                this.ZiroRacun = "";
                this.PrikaziNadredjeniPartner = false;
                this.SporazumPoslat = false;
                this.PotpisanSporazumPrimljen = false;

                this.fk_TipOpreme = 0;
                this.TipOpreme = "";
                this.VozacImePrezime = "";
                this.VozacBrojLK = "";
                this.VozacJMBG = "";

                this.Broj_Racuna = "";

                this.Datum_Racuna = new DateTime(1900, 1, 1);

                this.Fk_St_165 = 0;
                this.Naziv_Fk_St_165 = "";
                this.Fk_PartnerIsporuka = 0;
                this.Sifra_PartnerIsporuka = "";
                this.Naziv_PartnerIsporuka = "";
                this.Fk_St_277 = 0;
                this.Naziv_Fk_St_277 = "";

                this.RokVaznosti = new DateTime(1900, 1, 1);

                this.DodatniPodatak1 = "";
                this.DodatniPodatak2 = "";
                this.DodatniPodatak3 = "";
                this.BrojDanaIsporukeEkstremnoTrebovanje = 0;

            }
        }  

        /// <summary>
        /// This is one stock holder of a holder kind. Fk_ID_Tab ties it to its kind, and the paged
        /// lists filter on that.
        /// </summary>
        [Serializable]
        public class KonkretneStavkeNZ : IEpH_CustomPodatak
        {
            #region Properties

            /// <summary>
            /// Sifra_Prikaz is the code shown to the user and one of the two sort and search keys.
            /// When sorting by code, ZaSortInt comes before it.
            /// </summary>
            public string Sifra_Prikaz { get; set; }
            public int ZaSortInt { get; set; }
            #endregion
            public int Fk_ID_Tab { get; set; }

            #region Constructor

            /// <summary>
            /// A new item starts reset. VrsteNZList creates one per row and then calls
            /// SetCustomPodatak on it.
            /// </summary>
            public KonkretneStavkeNZ()
            {
                KonkretneStavkeNZAnuliraj();
            }

            /// <summary>
            /// Strings are reset to empty, so even a partly filled item never holds null in
            /// Sifra_Prikaz or Naziv. GetPageIndex calls ToString and Trim on those two fields.
            /// </summary>
            private void KonkretneStavkeNZAnuliraj()
            {
                this.ID = 0;
                this.Sifra = "";
                this.Sifra_Prikaz = "";
                this.Naziv = "";
                this.Fk_ID_Tab = 0;
                this.DaliDefault = false;
                DodatniPodatak1 = "";
                DodatniPodatak2 = "";
                DodatniPodatak3 = "";
                this.ZaSortInt = 0;
                FkSt_1 = 0;
                FkSt_2 = 0;
            }
            #endregion

            #region IEpH_CustomPodatak
            public bool DaliDefault { get; set; }
            public string DodatniPodatak1 { get; set; }
            public string DodatniPodatak2 { get; set; }
            public string DodatniPodatak3 { get; set; }
            public int ID { get; set; }
            public string Naziv { get; set; }
            /// <summary>
            /// Sifra, FkSt_1 and FkSt_2 are not read from the row and stay at their reset values.
            /// </summary>
            public void SetCustomPodatak(DataRow dr)
            {
                // Resetting first lets one item be refilled from another row without carrying
                // values over.
                KonkretneStavkeNZAnuliraj();
                try
                {
                    if (dr != null)
                    {
                        this.ID = dr["ID"].AspToInt32();
                        this.Sifra_Prikaz = dr["Sifra_Prikaz"].ToString();
                        this.Naziv = dr["Naziv"].ToString();
                        // If the copy stops before this line, Fk_ID_Tab stays 0, and the item
                        // matches only while the selected kind id is 0.
                        this.Fk_ID_Tab = dr["Fk_ID_Tab"].AspToInt32();
                        this.DaliDefault = dr["DaliDefault"].AspToBoolean();
                        DodatniPodatak1 = dr["DodatniPodatak1"].ToString();
                        DodatniPodatak2 = dr["DodatniPodatak2"].ToString();
                        DodatniPodatak3 = dr["DodatniPodatak3"].ToString();
                        // ZaSortInt is the first sort key when sorting by code, so an item that
                        // failed before this line sorts as 0.
                        this.ZaSortInt = dr["ZaSortInt"].AspToInt32();
                    }
                }
                catch
                {

                }
            }

            public string Sifra { get; set; }
            public int FkSt_1 { get; set; }
            public int FkSt_2 { get; set; }
            #endregion

            /// <summary>
            /// The pickers show the name. A null name, possible only if it is set from outside,
            /// would return null.
            /// </summary>
            public override string ToString()
            {
                return this.Naziv;
            }
        }

        /// <summary>
        /// A kind entry for the holder list. Its ID is what VrsteNZList stores in
        /// CURRENT_NZ_VRSTA_ID and compares with each item's Fk_ID_Tab. VrsteVSLList also stores
        /// its document types as VrstaNZ objects.
        /// </summary>
        [Serializable]
        public class VrstaNZ : IEpH_CustomPodatak
        { 
            #region Constructor
            /// <summary>
            /// An empty VrstaNZ is also the fallback in VrsteNZList's default lookup, where its ID
            /// of 0 shows that no default kind was found.
            /// </summary>
            public VrstaNZ()
            {
                VrstaNZAnuliraj();
            }

            /// <summary>
            /// SetCustomPodatak resets all fields first, so this constructor needs no separate
            /// reset.
            /// </summary>
            public VrstaNZ(DataRow dr)
            {
                SetCustomPodatak(dr);
            }

            /// <summary>
            /// This resets every field of the class. Sifra, FkSt_1 and FkSt_2 are never read from a
            /// row, so after a fill they still hold these values.
            /// </summary>
            private void VrstaNZAnuliraj()
            {
                this.ID = 0;
                this.Sifra = "";
                this.Naziv = "";
                DodatniPodatak1 = "";
                DodatniPodatak2 = "";
                DodatniPodatak3 = "";
                this.DaliDefault = false;
                FkSt_1 = 0;
                FkSt_2 = 0;
            }
            #endregion

            /// <summary>
            /// Returns Naziv as it stands, so the picker shows an empty entry for a kind whose name
            /// was null in the database.
            /// </summary>
            public override string ToString()
            {
                return this.Naziv;
            }

            #region IEpH_CustomPodatak

            public bool DaliDefault { get; set; }
            public string DodatniPodatak1 { get; set; }
            public string DodatniPodatak2 { get; set; }
            public string DodatniPodatak3 { get; set; }
            public int ID { get; set; }
            public string Naziv { get; set; }

            /// <summary>
            /// Reads five columns. Sifra, FkSt_1 and FkSt_2 stay at their reset values.
            /// </summary>
            public void SetCustomPodatak(DataRow dr)
            {
                VrstaNZAnuliraj();
                try
                {
                    if(dr != null)
                    {
                        // DaliDefault is read before the id. If a row fails on Id, it keeps its
                        // default flag but has ID 0. If it is the first default kind, the list's
                        // choice then falls through to the first kind in the list.
                        this.DaliDefault = dr["DaliDefault"].AspToBoolean();
                        // This reads the column "Id", while the holder item reads "ID". DataRow
                        // column lookup ignores case, so both spellings resolve.
                        this.ID = dr["Id"].AspToInt32();
                        this.Naziv = dr["Naziv"].ToString();
                        DodatniPodatak1 = dr["DodatniPodatak1"].ToString();
                        DodatniPodatak2 = dr["DodatniPodatak2"].ToString();
                        DodatniPodatak3 = dr["DodatniPodatak3"].ToString();
                    }
                }
                catch
                {

                }
            }

            public string Sifra { get; set; }
            public int FkSt_1 { get; set; }
            public int FkSt_2 { get; set; }
            #endregion
        }

        /// <summary>
        /// This is a holder type entry for the top combo box. Its ID and name come from the
        /// Fk_St_28_1 columns, not from ID and Naziv.
        /// </summary>
        [Serializable]
        public class ComboBoxItemNZ : IEpH_CustomPodatak
        {
            #region Constructor
            /// <summary>
            /// A new entry is reset, and GetDok6_VratiSveNosioceZaliha creates one per row.
            /// </summary>
            public ComboBoxItemNZ()
            {
                ComboBoxItemNZAnuliraj();
            }

            /// <summary>
            /// Every field is reset, including the Sifra and FkSt fields that SetCustomPodatak
            /// never reads.
            /// </summary>
            private void ComboBoxItemNZAnuliraj()
            {
                this.ID = 0;
                this.Sifra = "";
                this.Naziv = "";
                this.DaliDefault = false;
                DodatniPodatak1 = "";
                DodatniPodatak2 = "";
                DodatniPodatak3 = "";
                FkSt_1 = 0;
                FkSt_2 = 0;
            }
            #endregion

            public override string ToString()
            {
                // Naziv.ToString() throws if Naziv is null. It is never null after a reset or a
                // fill.
                return this.Naziv.ToString(); 
            }

            #region IEpH_CustomPodatak

            public bool DaliDefault { get; set; }
            public string DodatniPodatak1 { get; set; }
            public string DodatniPodatak2 { get; set; }
            public string DodatniPodatak3 { get; set; }
            public int ID { get; set; }
            public string Naziv { get; set; }

            /// <summary>
            /// There is no try block here: a missing column throws to the caller. A null row leaves
            /// the reset values.
            /// </summary>
            public void SetCustomPodatak(DataRow dr)
            {
                ComboBoxItemNZAnuliraj();
                if(dr != null)
                {
                    // The id comes from Fk_St_28_1. The first entry read becomes the helper's
                    // CURRENT_NZ_ID, which is then sent as @Fk_St_28_1 to the kinds query and the
                    // document kinds query.
                    this.ID = dr["Fk_St_28_1"].AspToInt32();
                    this.Naziv = dr["Naziv_Fk_St_28_1"].ToString();
                    // DaliDefault is copied but not consulted when the helper picks CURRENT_NZ_ID.
                    // That choice takes the first row, not the default one.
                    this.DaliDefault= dr["DaliDefault"].AspToBoolean();
                }
                
            }

            public string Sifra { get; set; }
            public int FkSt_1 { get; set; }
            public int FkSt_2 { get; set; }
            #endregion

        }

        /// <summary>
        /// This list holds the holder kinds. It also keeps every holder item of every kind and
        /// pages the items of the kind selected in CURRENT_NZ_VRSTA_ID.
        /// </summary>
        [Serializable]
        public class VrsteNZList : EpCustomList<IEpH_CustomPodatak>
        {
            #region Properties
            #region Public

            /// <summary>
            /// The helper copies its own CURRENT_NZ_ID in here before FillCustomList. This class
            /// does not filter on it, and GetDok6_VratiVSL reads it back from here.
            /// </summary>
            public int CURRENT_NZ_ID = 0;
            /// <summary>
            /// FillCustomList sets this to the default kind or the first kind. It is the filter in
            /// SetSortedList, and it must be positive for GetDok6_VratiVSL to load anything.
            /// </summary>
            public int CURRENT_NZ_VRSTA_ID = 0;

            #endregion

            #region Private
            /// <summary>
            /// Holds all items of all kinds, filled once in FillCustomList. Nothing here removes
            /// from it, and the paged views are built by filtering it.
            /// </summary>
            private EpCustomList<KonkretneStavkeNZ> LISTA_NOSIOCA = new EpCustomList<KonkretneStavkeNZ>();
            /// <summary>
            /// This is the number of rows per page. It is the divisor in SetTotalPages and
            /// GetPageIndex, so any value given to SetMaxVisibleRows must be positive.
            /// </summary>
            private int PageRowsCount = 8;
            #endregion

            #region Public





            /// <summary>
            /// Zero means the page count has not been worked out yet. While it stays at or below
            /// zero, each GetListaNosiocaKonkretna call rebuilds the sorted list.
            /// </summary>
            public int TotalPages = 0;
            /// <summary>
            /// The page index is zero-based. SetTotalPages sets it back to 0, and GetPageIndex sets
            /// it to the page of a match.
            /// </summary>
            public int CURRENT_PAGE_INDEX = 0;
            /// <summary>
            /// Only the exact spellings Sifra_Prikaz and Naziv are recognized by the switches
            /// below. The match is case-sensitive, so naziv would not sort.
            /// </summary>
            public string ORDER_BY = "Sifra_Prikaz";
            /// <summary>
            /// Any value other than Ascending, None included, takes the descending branch in
            /// SetSortedList.
            /// </summary>
            public System.Windows.Forms.SortOrder ASC_DESC = System.Windows.Forms.SortOrder.Ascending;

            #region Private
            /// <summary>
            /// This is the current page. GetListaNosiocaKonkretna clears and refills this same
            /// instance, so a caller holding it sees the new page without asking again.
            /// </summary>
            private EpCustomList<KonkretneStavkeNZ> NOSIOCI_ZA_VRSTU = new EpCustomList<KonkretneStavkeNZ>();
            /// <summary>
            /// Holds the filtered and sorted items of the selected kind, rebuilt as a new list by
            /// SetSortedList. Paging, search and autocomplete all read from it.
            /// </summary>
            private List<KonkretneStavkeNZ> NOSIOCI_ZA_VRSTU_SORTED = new List<KonkretneStavkeNZ>();
            #endregion

            #endregion
            #endregion

            /// <summary>
            /// Returns one entry per item of the selected kind, in sorted order, and not just the
            /// current page.
            /// </summary>
            public string[] GetAutoCompleteList(string property)
            {
                string[] strAuto = new string[0];

                // The values come from the column named by ORDER_BY and follow the current sorted
                // order. An unknown ORDER_BY gives an empty array.
                switch (ORDER_BY)
                {
                    case "Sifra_Prikaz":
                        // For example, 20 items of the selected kind give a 20-entry array even
                        // with 8 rows per page.
                        strAuto = NOSIOCI_ZA_VRSTU_SORTED.Select(p => p.Sifra_Prikaz).ToArray();
                        break;
                    case "Naziv":
                        strAuto = NOSIOCI_ZA_VRSTU_SORTED.Select(p => p.Naziv).ToArray();
                        break;
                    default:
                        break;
                }

                return strAuto;
            }

            #region FillCustomList
            /// <summary>
            /// Items are loaded only when the kinds table has rows. Items without any kinds are
            /// therefore never kept.
            /// </summary>
            public override void FillCustomList(DataTable dtVNZ, DataTable dtNZ)
            {
                // Any exception from the loops below ends in one message box, and the list keeps
                // whatever was added before the failure.
                try
                {

                    #region Puni Vrste
                    if (dtVNZ != null)
                    {
                        if (dtVNZ.Rows.Count > 0)
                        { 
                            // Kinds are appended and nothing here clears the list, so the helper
                            // always fills a freshly created instance.
                            foreach (DataRow row in dtVNZ.Rows)
                            {
                                //CUSTOM: RAZRADJEN KONSTRUKTOR CUSTOMLISTE
                                this.Add(new VrstaNZ(row));
                            }
                            // This is reset before choosing, so a failed lookup leaves no stale
                            // selection.
                            CURRENT_NZ_VRSTA_ID = 0;
                            //izabrani nosioc stavka
                            try
                            {
                                // The default kind wins. The empty VrstaNZ fallback has ID 0,
                                // which sends the code on to the first kind in the list. If the
                                // list is empty, this[0] throws and the catch leaves the id at 0.
                                CURRENT_NZ_VRSTA_ID = this.EpH_FirstOrDefault<IEpH_CustomPodatak>(p => p.DaliDefault, new VrstaNZ()).ID;
                                if (CURRENT_NZ_VRSTA_ID == 0)
                                {
                                    CURRENT_NZ_VRSTA_ID = this[0].ID;
                                }
                            }
                            catch { }

                            #region Puni sve moguće konkretne stavke za sve nosioce
                            // Items of every kind are kept, including kinds absent from the first
                            // table, but only the kind in CURRENT_NZ_VRSTA_ID is paged.
                            if (dtNZ != null)
                            {
                                if (dtNZ.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dtNZ.Rows)
                                    {
                                        // Each row becomes an item even if its copy stopped
                                        // partway, since SetCustomPodatak swallows the error. Such
                                        // an item may carry Fk_ID_Tab 0.
                                        KonkretneStavkeNZ item = new KonkretneStavkeNZ();
                                        item.SetCustomPodatak(dr);
                                        LISTA_NOSIOCA.Add(item);
                                    }
                                }
                            }
                            #endregion
                        }

                    }
                    #endregion

                }
                catch (Exception ex)
                {
                    // The exception text is shown with a fixed suffix, and the method then returns
                    // normally rather than throwing to the helper.
                    MessageBox.Show(ex.Message + " fill custom list");
                }


            }
            #endregion

            #region GetListaNosiocaKonkretna
            /// <summary>
            /// Returns the current page of the selected kind, building the sorted list and the page
            /// count on first use.
            /// </summary>
            public EpCustomList<KonkretneStavkeNZ> GetListaNosiocaKonkretna()
            {
                try
                {
                    // The sorted list is built only while TotalPages is not positive. After
                    // changing ORDER_BY, ASC_DESC or CURRENT_NZ_VRSTA_ID, call SetSortedList and
                    // SetTotalPages yourself, or the old order keeps being paged.
                    if (TotalPages <= 0)
                    {
                        // SetSortedList must run before SetTotalPages, because the page count is
                        // taken from the sorted list it builds.
                        SetSortedList();
                        SetTotalPages();
                    }


                    // An index outside 0..TotalPages-1 returns the previously filled page
                    // unchanged instead of clearing it.
                    if (CURRENT_PAGE_INDEX < 0)
                    {
                        return NOSIOCI_ZA_VRSTU;
                    }
                    else if (CURRENT_PAGE_INDEX >= TotalPages)
                    {
                        return NOSIOCI_ZA_VRSTU;
                    }
                    // The page list is cleared only after the index is known to be valid, so an
                    // out-of-range request never empties the view.
                    NOSIOCI_ZA_VRSTU.Clear();
                    // Takes one page of the sorted list. For example, page index 2 with 8 rows per
                    // page skips 16 items and takes up to 8, which are items 17 to 24.
                    List<KonkretneStavkeNZ> TEMP_GetListaNosiocaKonkretna = (NOSIOCI_ZA_VRSTU_SORTED.Skip(CURRENT_PAGE_INDEX * PageRowsCount).Take(PageRowsCount)).ToList();
                    if (TEMP_GetListaNosiocaKonkretna != null && TEMP_GetListaNosiocaKonkretna.Count > 0)
                    {
                        NOSIOCI_ZA_VRSTU.AddRange(TEMP_GetListaNosiocaKonkretna);
                    }
                }
                catch
                {
                    // After an exception the field points to a new empty list. Callers holding the
                    // old reference do not see that change.
                    NOSIOCI_ZA_VRSTU = new EpCustomList<KonkretneStavkeNZ>();
                }

                return NOSIOCI_ZA_VRSTU;
            }

            /// <summary>
            /// Works out TotalPages from the sorted list and rewinds to page 0.
            /// </summary>
            public void SetTotalPages()
            {
                try
                {
                    // The page count is rounded up. For example, 17 items at 8 per page give 17/8
                    // = 2, and the remainder of 1 adds a page, for 3.
                    int tempPodaci = NOSIOCI_ZA_VRSTU_SORTED.Count;
                    // Any recount sends the view back to the first page.
                    CURRENT_PAGE_INDEX = 0;
                    // With no items TotalPages is left at whatever it was before, so it is not set
                    // to zero here.
                    if (tempPodaci > 0)
                    {
                        TotalPages = tempPodaci / PageRowsCount;
                        // A negative PageRowsCount does not throw. For example, 17 items at -8
                        // give 17 / -8 = -2 with remainder 1, so TotalPages becomes -1 and every
                        // page index counts as out of range.
                        if ((tempPodaci % PageRowsCount) > 0)
                        {
                            TotalPages = TotalPages + 1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + " set total pages");
                }
            }


            #endregion

            #region SetSortedList

            /// <summary>
            /// Builds NOSIOCI_ZA_VRSTU_SORTED from LISTA_NOSIOCA: it keeps the selected kind, then
            /// orders by ORDER_BY in the direction of ASC_DESC.
            /// </summary>
            public void SetSortedList()
            {

                // An ORDER_BY other than the two known names leaves this empty list in place, so
                // paging then shows nothing.
                NOSIOCI_ZA_VRSTU_SORTED = new List<KonkretneStavkeNZ>();
                // The catch is empty, so a failure while sorting leaves the new empty list in
                // place and paging shows nothing.
                try
                {
                    switch (ORDER_BY)
                    {
                        case "Sifra_Prikaz":
                            if (ASC_DESC == System.Windows.Forms.SortOrder.Ascending)
                            {
                                // Sorting by code first orders by ZaSortInt and then by
                                // Sifra_Prikaz as text. In descending order both keys are
                                // reversed.
                                NOSIOCI_ZA_VRSTU_SORTED = LISTA_NOSIOCA.Where(p => p.Fk_ID_Tab == CURRENT_NZ_VRSTA_ID).OrderBy(p => p.ZaSortInt).ThenBy(p=>p.Sifra_Prikaz).ToList();
                            }
                            else
                            {
                                NOSIOCI_ZA_VRSTU_SORTED = LISTA_NOSIOCA.Where(p => p.Fk_ID_Tab == CURRENT_NZ_VRSTA_ID).OrderByDescending(p => p.ZaSortInt).ThenByDescending(p=>p.Sifra_Prikaz).ToList();
                            }
                            break;
                        case "Naziv":
                            if (ASC_DESC == System.Windows.Forms.SortOrder.Ascending)
                            {
                                // Naziv is compared with the default string comparer of the
                                // current culture.
                                NOSIOCI_ZA_VRSTU_SORTED = LISTA_NOSIOCA.Where(p => p.Fk_ID_Tab == CURRENT_NZ_VRSTA_ID).OrderBy(p => p.Naziv).ToList();
                            }
                            else
                            {
                                // LINQ ordering is stable, so items with equal names keep their
                                // LISTA_NOSIOCA order in either direction.
                                NOSIOCI_ZA_VRSTU_SORTED = LISTA_NOSIOCA.Where(p => p.Fk_ID_Tab == CURRENT_NZ_VRSTA_ID).OrderByDescending(p => p.Naziv).ToList();
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch
                {

                }
            }
            #endregion

            #region GetPageIndex
            /// <summary>
            /// Only moves CURRENT_PAGE_INDEX to the page holding the first match.
            /// GetListaNosiocaKonkretna must be called afterwards to get that page.
            /// </summary>
            public void GetPageIndex(string searchString, string property)
            {
                int trazeniViewRowIndex = 0;
                int trazeniPageIndex = 0;
                // An unknown property leaves the row index at 0, which lands on the first page
                // just as a miss does.
                switch (property)
                {
                    case "Sifra_Prikaz":
                        // The match ignores surrounding spaces and letter case. Only the first
                        // matching row counts.
                        trazeniViewRowIndex = NOSIOCI_ZA_VRSTU_SORTED.FindIndex(p => p.Sifra_Prikaz.ToString().Trim().ToLower() == searchString.Trim().ToLower());
                        // The search runs over the sorted list, so the page found depends on the
                        // current ORDER_BY and ASC_DESC. A null searchString throws to the caller,
                        // as there is no try here.
                        break;
                    case "Naziv":
                        trazeniViewRowIndex = NOSIOCI_ZA_VRSTU_SORTED.FindIndex(p => p.Naziv.ToString().Trim().ToLower() == searchString.Trim().ToLower());
                        break;
                    default:
                        break;
                }

                // FindIndex gives -1 when nothing matches, and -1 / PageRowsCount truncates to 0,
                // so a miss lands on the first page. For example, row 19 at 8 per page is page 2.
                trazeniPageIndex = trazeniViewRowIndex / PageRowsCount;
                CURRENT_PAGE_INDEX = trazeniPageIndex;
            }
            #endregion

            #region SetMaxVisibleRows

            /// <summary>
            /// maxVisibleRows must be positive. Zero makes SetTotalPages fail on division and show
            /// its message box. The call also resets the page index to 0.
            /// </summary>
            public void SetMaxVisibleRows(int maxVisibleRows)
            {
                this.PageRowsCount = maxVisibleRows;
                // The sorted list is not rebuilt here. The recount uses whatever SetSortedList
                // last produced.
                SetTotalPages();
            }
            #endregion 
        }
        #endregion

        #region VSL

        /// <summary>
        /// This is one document kind with its entry settings. It is filled from the same columns as
        /// CurrentVSL, but the ProsledjujemBwsFormi fields are not included.
        /// </summary>
        [Serializable]
        public class KonkretnaStavkaVSL : IEpH_CustomPodatak
        {
            #region Properties
            /// <summary>
            /// Sifra_Prikaz and ZaSortInt are the sort keys VrsteVSLList uses, as in the holder
            /// items.
            /// </summary>
            public string Sifra_Prikaz { get; set; }
            public int ZaSortInt { get; set; }
            #endregion

            #region VSL STAMPE
            public int Fk_ID_Tab { get; set; }
            public string BwsForma_DrugiNosilac { get; set; }
            public string ProceduraVratiNaziv_DrugiNosilac { get; set; }
            public string TabelaVratiNaziv_DrugiNosilac { get; set; }
            public string DodatniParametar1VratiNaziv_DrugiNosilac { get; set; }
            public string DodatniParametar2VratiNaziv_DrugiNosilac { get; set; }
            #endregion

            /// <summary>
            /// From here on the settings match CurrentVSL field for field, with the same types and
            /// the same column names.
            /// </summary>
            public bool DaliPrikazujemKumulativneVrednosti { get; set; }
            public int def_fk_st_28_1 { get; set; }
            public string naziv_def_fk_st_28_1 { get; set; }
            public int Def_Fk_Id_Nosioc_1 { get; set; }
            public string Sifra_Fk_Id_Nosioc_1 { get; set; }
            public string Naziv_Fk_Id_Nosioc_1 { get; set; }
            public int Def_Fk_St_28_2 { get; set; }
            public int Def_Fk_Id_Nosioc_2 { get; set; }
            public string Sifra_Fk_Id_Nosioc_2 { get; set; }
            public string Naziv_Fk_Id_Nosioc_2 { get; set; }
            public int NosiocZaliha1_Prompt { get; set; }
            public int NosiocZaliha2_Prompt { get; set; }
            public int Radnik1_Prompt { get; set; }
            public int Radnik2_Prompt { get; set; }
            public int Radnik3_Prompt { get; set; }
            public int BrojDostavnice_Prompt { get; set; }
            public int DatumDostavnice_Prompt { get; set; }
            public int NalogProizvodnja_Prompt { get; set; }
            public int NalogServis_Prompt { get; set; }
            public char ZnakPromene1 { get; set; }
            public char SmerPromene1 { get; set; }
            public int fk_VrstaNaloga { get; set; }
            public bool unosi_komentar { get; set; }
            public int DatumValute_Prompt { get; set; }
            public bool UnosiSe { get; set; }
            public bool NikadAktivan { get; set; }
            public bool UnosRabata { get; set; }
            public bool DaLiBrisemStavkeKodDeazuriranja { get; set; }
            public bool DaLiSeFakturiseKupcu { get; set; }
            public bool DaLiZaProfakturu { get; set; }
            public bool DaLiUnosCena { get; set; }
            public bool DaLiUticeNaLager { get; set; }
            public bool DaLiKontrolaZaliha { get; set; }
            public bool DaLiPrekucavamVP { get; set; }
            public bool DaLiPrekucavamMP { get; set; }
            public bool DaLiDokumentProdaje { get; set; }
            public bool DaLiDokumentNabavke { get; set; }
            public int Fk_DokumentPovracajaStorno { get; set; }
            public int Fk_VrstaDokumentaTipObjekta { get; set; }
            public int fk_st_22 { get; set; }
            public bool daliprekucavamporez { get; set; }
            public bool DaliUnosUValuti { get; set; }
            public bool Da_Li_Veza_Nalog_Utovar { get; set; }
            public int DatumCenaPovracajaPrompt { get; set; }
            public bool DaLiRucniUnosVezaDok { get; set; }
            public int DaLiUnosVrednosti { get; set; }
            public int DaLiUnosRegBrVozila { get; set; }
            public int DaLiUnosBrDatumRacuna { get; set; }
            public int UnosVanPeriodaZakljucavanja { get; set; }
            public int DodatneStavkeZaduzenjeFrizidera { get; set; }
            public bool ZabranaUnosaAnalitikaOjSwissLog { get; set; }
            public bool IzuzetakUnosUticeNaZaliheGlavnoWmsSkladiste { get; set; }
            public bool ForsiranaEvidencijaAmbalaze { get; set; }

            #region Constructor

            /// <summary>
            /// The reset method called here shares its name with the one in KonkretneStavkeNZ. It
            /// is this class's own private method and clears this class's fields.
            /// </summary>
            public KonkretnaStavkaVSL()
            {
                KonkretneStavkeNZAnuliraj();
            }

            /// <summary>
            /// Every property of the class is reset here, including the Sifra and FkSt fields that
            /// SetCustomPodatak never reads. Strings start empty so GetPageIndex can call Trim on
            /// any item.
            /// </summary>
            private void KonkretneStavkeNZAnuliraj()
            {
                this.ID = 0;
                this.Sifra = "";
                this.Sifra_Prikaz = "";
                this.Naziv = "";
                this.Fk_ID_Tab = 0;               
                this.DaliDefault = false;
                DodatniPodatak1 = "";
                DodatniPodatak2 = "";
                DodatniPodatak3 = "";
                ZaSortInt = 0;
                FkSt_1 = 0;
                FkSt_2 = 0;
                BwsForma_DrugiNosilac="";
                ProceduraVratiNaziv_DrugiNosilac="";
                TabelaVratiNaziv_DrugiNosilac="";
                DodatniParametar1VratiNaziv_DrugiNosilac="";
                DodatniParametar2VratiNaziv_DrugiNosilac="";
                this.DaliPrikazujemKumulativneVrednosti = false;
                this.def_fk_st_28_1 = 0;
                this.naziv_def_fk_st_28_1 = "";
                this.Def_Fk_Id_Nosioc_1 = 0;
                this.Sifra_Fk_Id_Nosioc_1 = "";
                this.Naziv_Fk_Id_Nosioc_1 = "";
                this.Def_Fk_St_28_2 = 0;
                this.Def_Fk_Id_Nosioc_2 = 0;
                this.Sifra_Fk_Id_Nosioc_2 = "";
                this.Naziv_Fk_Id_Nosioc_2 = "";
                this.NosiocZaliha1_Prompt = 0;
                this.NosiocZaliha2_Prompt = 0;
                this.Radnik1_Prompt = 0;
                this.Radnik2_Prompt = 0;
                this.Radnik3_Prompt = 0;
                this.BrojDostavnice_Prompt = 0;
                this.DatumDostavnice_Prompt = 0;
                this.NalogProizvodnja_Prompt = 0;
                this.NalogServis_Prompt = 0;
                this.ZnakPromene1 = Convert.ToChar(" ");
                this.SmerPromene1 = Convert.ToChar(" ");
                this.fk_VrstaNaloga = 0;
                this.unosi_komentar = false;
                this.DatumValute_Prompt = 0;
                this.UnosiSe = false;
                this.NikadAktivan = false;
                this.UnosRabata = false;
                this.DaLiBrisemStavkeKodDeazuriranja = false;
                this.DaLiSeFakturiseKupcu = false;
                this.DaLiZaProfakturu = false;
                this.DaLiUnosCena = false;
                this.DaLiUticeNaLager = false;
                this.DaLiKontrolaZaliha = false;
                this.DaLiPrekucavamVP = false;
                this.DaLiPrekucavamMP = false;
                this.DaLiDokumentProdaje = false;
                this.DaLiDokumentNabavke = false;
                this.Fk_DokumentPovracajaStorno = 0;
                this.Fk_VrstaDokumentaTipObjekta = 0;

                this.fk_st_22 = 0;
                this.daliprekucavamporez = false;

                this.DaliUnosUValuti = false;

                this.Da_Li_Veza_Nalog_Utovar = false;

                this.DatumCenaPovracajaPrompt = 0;

                this.DaLiRucniUnosVezaDok = false;

                this.DaLiUnosVrednosti = 0;

                this.DaLiUnosRegBrVozila = 0;

                this.DaLiUnosBrDatumRacuna = 0;

                this.UnosVanPeriodaZakljucavanja = 0;

                this.DodatneStavkeZaduzenjeFrizidera = 0;

                this.ZabranaUnosaAnalitikaOjSwissLog = false;
                this.IzuzetakUnosUticeNaZaliheGlavnoWmsSkladiste = false;

                this.ForsiranaEvidencijaAmbalaze = false;
            }
            #endregion

            #region IEpH_CustomPodatak
            public bool DaliDefault { get; set; }
            public string DodatniPodatak1 { get; set; }
            public string DodatniPodatak2 { get; set; }
            public string DodatniPodatak3 { get; set; }
            public int ID { get; set; }
            public string Naziv { get; set; }
            public void SetCustomPodatak(DataRow dr)
            {
                // Because of the reset, GetCurrentVSL's empty fallback and a row that failed at
                // its first column look the same: ID 0 and default settings.
                KonkretneStavkeNZAnuliraj();
                try
                {
                    if (dr != null)
                    {
                        // ID is what GetCurrentVSL matches on and what GetNoviBrojRobnogDokumenta
                        // sends as @Fk_VrstaDokument.
                        this.ID = dr["ID"].AspToInt32();
                        this.Sifra_Prikaz = dr["Sifra_Prikaz"].ToString();
                        this.Naziv = dr["Naziv"].ToString();
                        this.Fk_ID_Tab = dr["Fk_ID_Tab"].AspToInt32();
                        this.DaliDefault = dr["DaliDefault"].AspToBoolean();
                        DodatniPodatak1 = dr["DodatniPodatak1"].ToString();
                        DodatniPodatak2 = dr["DodatniPodatak2"].ToString();
                        DodatniPodatak3 = dr["DodatniPodatak3"].ToString();
                        // ZaSortInt comes right after the basic fields. A failure before it makes
                        // the kind sort as 0 when sorting by code.
                        this.ZaSortInt = dr["ZaSortInt"].AspToInt32();

                        //VSL STAMPE 
                        this.BwsForma_DrugiNosilac = dr["BwsForma_DrugiNosilac"].ToString();
                        this.ProceduraVratiNaziv_DrugiNosilac = dr["ProceduraVratiNaziv_DrugiNosilac"].ToString();
                        this.TabelaVratiNaziv_DrugiNosilac = dr["TabelaVratiNaziv_DrugiNosilac"].ToString();
                        this.DodatniParametar1VratiNaziv_DrugiNosilac = dr["DodatniParametar1VratiNaziv_DrugiNosilac"].ToString();
                        this.DodatniParametar2VratiNaziv_DrugiNosilac = dr["DodatniParametar2VratiNaziv_DrugiNosilac"].ToString();
                        this.DaliPrikazujemKumulativneVrednosti = dr["DaliPrikazujemKumulativneVrednosti"].AspToBoolean();
                        this.def_fk_st_28_1 = dr["def_fk_st_28_1"].AspToInt32();
                        this.naziv_def_fk_st_28_1 = dr["naziv_def_fk_st_28_1"].ToString();
                        this.Def_Fk_Id_Nosioc_1 = dr["Def_Fk_Id_Nosioc_1"].AspToInt32();
                        this.Sifra_Fk_Id_Nosioc_1 = dr["Sifra_Fk_Id_Nosioc_1"].ToString();
                        this.Naziv_Fk_Id_Nosioc_1 = dr["Naziv_Fk_Id_Nosioc_1"].ToString();
                        this.Def_Fk_St_28_2 = dr["Def_Fk_St_28_2"].AspToInt32();
                        this.Def_Fk_Id_Nosioc_2 = dr["Def_Fk_Id_Nosioc_2"].AspToInt32();
                        this.Sifra_Fk_Id_Nosioc_2 = dr["Sifra_Fk_Id_Nosioc_2"].ToString();
                        this.Naziv_Fk_Id_Nosioc_2 = dr["Naziv_Fk_Id_Nosioc_2"].ToString();
                        this.NosiocZaliha1_Prompt = dr["NosiocZaliha1_Prompt"].AspToInt32();
                        this.NosiocZaliha2_Prompt = dr["NosiocZaliha2_Prompt"].AspToInt32();
                        this.Radnik1_Prompt = dr["Radnik1_Prompt"].AspToInt32();
                        this.Radnik2_Prompt = dr["Radnik2_Prompt"].AspToInt32();
                        this.Radnik3_Prompt = dr["Radnik3_Prompt"].AspToInt32();
                        this.BrojDostavnice_Prompt = dr["BrojDostavnice_Prompt"].AspToInt32();
                        this.DatumDostavnice_Prompt = dr["DatumDostavnice_Prompt"].AspToInt32();
                        this.NalogProizvodnja_Prompt = dr["NalogProizvodnja_Prompt"].AspToInt32();
                        this.NalogServis_Prompt = dr["NalogServis_Prompt"].AspToInt32();
                        // This is the same rule as in CurrentVSL: a null sign reads as ' ', a
                        // multi-character sign stops the fill at this point.
                        this.ZnakPromene1 = Convert.ToChar(dr["ZnakPromene1"].EpH_ConvertDBNull<string>(" "));
                        this.SmerPromene1 = Convert.ToChar(dr["SmerPromene1"].EpH_ConvertDBNull<string>(" "));
                        this.fk_VrstaNaloga = dr["fk_VrstaNaloga"].AspToInt32();
                        this.unosi_komentar = dr["unosi_komentar"].AspToBoolean();
                        this.DatumValute_Prompt = dr["DatumValute_Prompt"].AspToInt32();
                        this.UnosiSe = dr["UnosiSe"].AspToBoolean();
                        this.NikadAktivan = dr["NikadAktivan"].AspToBoolean();
                        this.UnosRabata = dr["UnosRabata"].AspToBoolean();
                        this.DaLiBrisemStavkeKodDeazuriranja = dr["DaLiBrisemStavkeKodDeazuriranja"].AspToBoolean();
                        this.DaLiSeFakturiseKupcu = dr["DaLiSeFakturiseKupcu"].AspToBoolean();
                        this.DaLiZaProfakturu = dr["DaLiZaProfakturu"].AspToBoolean();
                        this.DaLiUnosCena = dr["DaLiUnosCena"].AspToBoolean();
                        this.DaLiUticeNaLager = dr["DaLiUticeNaLager"].AspToBoolean();
                        this.DaLiKontrolaZaliha = dr["DaLiKontrolaZaliha"].AspToBoolean();
                        this.DaLiPrekucavamVP = dr["DaLiPrekucavamVP"].AspToBoolean();
                        this.DaLiPrekucavamMP = dr["DaLiPrekucavamMP"].AspToBoolean();
                        this.DaLiDokumentProdaje = dr["DaLiDokumentProdaje"].AspToBoolean();
                        this.DaLiDokumentNabavke = dr["DaLiDokumentNabavke"].AspToBoolean();
                        this.Fk_DokumentPovracajaStorno = dr["Fk_DokumentPovracajaStorno"].AspToInt32();
                        this.Fk_VrstaDokumentaTipObjekta = dr["Fk_VrstaDokumentaTipObjekta"].AspToInt32();

                        this.fk_st_22 = dr["fk_st_22"].AspToInt32();
                        this.daliprekucavamporez = dr["daliprekucavamporez"].AspToBoolean();

                        this.DaliUnosUValuti = dr["DaliUnosUValuti"].AspToBoolean();

                        this.Da_Li_Veza_Nalog_Utovar = dr["Da_Li_Veza_Nalog_Utovar"].AspToBoolean();

                        this.DatumCenaPovracajaPrompt = dr["DatumCenaPovracajaPrompt"].AspToInt32();

                        this.DaLiRucniUnosVezaDok = dr["DaLiRucniUnosVezaDok"].AspToBoolean();

                        this.DaLiUnosVrednosti = dr["DaLiUnosVrednosti"].AspToInt32();

                        this.DaLiUnosRegBrVozila = dr["DaLiUnosRegBrVozila"].AspToInt32();

                        this.DaLiUnosBrDatumRacuna = dr["DaLiUnosBrDatumRacuna"].AspToInt32();

                        this.UnosVanPeriodaZakljucavanja = dr["UnosVanPeriodaZakljucavanja"].AspToInt32();

                        this.DodatneStavkeZaduzenjeFrizidera = dr["DodatneStavkeZaduzenjeFrizidera"].AspToInt32();

                        this.ZabranaUnosaAnalitikaOjSwissLog = dr["ZabranaUnosaAnalitikaOjSwissLog"].AspToBoolean();
                        this.IzuzetakUnosUticeNaZaliheGlavnoWmsSkladiste = dr["IzuzetakUnosUticeNaZaliheGlavnoWmsSkladiste"].AspToBoolean();
                        this.ForsiranaEvidencijaAmbalaze = dr["ForsiranaEvidencijaAmbalaze"].AspToBoolean();
                    }
                }
                catch
                {

                }
            }

            /// <summary>
            /// Sifra, FkSt_1 and FkSt_2 come from the shared interface and are not read from the
            /// row, so they stay at their reset values.
            /// </summary>
            public string Sifra { get; set; }
            public int FkSt_1 { get; set; }
            public int FkSt_2 { get; set; }
            #endregion

            public override string ToString()
            {
                return this.Naziv;
            }
        }

       

        /// <summary>
        /// This list holds the document types. It keeps all document kinds and pages those of the
        /// type selected in CURRENT_VSL_ST28_ID.
        /// </summary>
        [Serializable]
        public class VrsteVSLList : EpCustomList<IEpH_CustomPodatak>
        {
            #region Properties
            #region Public

            /// <summary>
            /// GetDok6_VratiVSL copies these from the holder list before the fill. This class only
            /// keeps them for callers to read and filters on CURRENT_VSL_ST28_ID instead.
            /// </summary>
            public int CURRENT_NZ_ID = 0;
            public int CURRENT_NZ_VRSTA_ID = 0;

            #endregion

            /// <summary>
            /// CURRENT_VSL_ID starts at 0, and nothing in this class assigns it.
            /// </summary>
            public int CURRENT_VSL_ID = 0;
            /// <summary>
            /// This is the selected document type. FillCustomList sets it to the default type or
            /// the first one, and SetSortedList keeps only kinds whose Fk_ID_Tab equals it.
            /// </summary>
            public int CURRENT_VSL_ST28_ID = 0;

            #region Private
            /// <summary>
            /// Holds all document kinds of all types, filled once in FillCustomList. GetCurrentVSL
            /// looks kinds up here by ID across every type, not only the selected one.
            /// </summary>
            private EpCustomList<KonkretnaStavkaVSL> LISTA_VSL = new EpCustomList<KonkretnaStavkaVSL>();


            /// <summary>
            /// This list pages seven rows, against eight in VrsteNZList. SetMaxVisibleRows can
            /// replace the value, and it must stay positive because it is a divisor.
            /// </summary>
            private int PageRowsCount = 7;
            #endregion

            #region Public





            /// <summary>
            /// While this is zero or less, GetListaVSLKonkretna rebuilds the sorted list and the
            /// count on every call.
            /// </summary>
            public int TotalPages = 0;
            public int CURRENT_PAGE_INDEX = 0;
            public string ORDER_BY = "Sifra_Prikaz";
            public System.Windows.Forms.SortOrder ASC_DESC = System.Windows.Forms.SortOrder.Ascending;

            #region Private
            /// <summary>
            /// This is the current page, cleared and refilled in place by GetListaVSLKonkretna.
            /// After an exception the field is replaced by a new list instead.
            /// </summary>
            private EpCustomList<KonkretnaStavkaVSL> VSL_ZA_ST28 = new EpCustomList<KonkretnaStavkaVSL>();
            /// <summary>
            /// Holds the kinds of the selected type in sort order. Paging, search and autocomplete
            /// all read from it.
            /// </summary>
            private List<KonkretnaStavkaVSL> VSL_ZA_ST28_SORTED = new List<KonkretnaStavkaVSL>();
            #endregion

            #endregion
            #endregion

            /// <summary>
            /// Gives one string per kind of the selected type, in sorted order, from the column
            /// named by ORDER_BY. An unknown ORDER_BY returns an empty array.
            /// </summary>
            public string[] GetAutoCompleteList(string property)
            {
                string[] strAuto = new string[0];

                switch (ORDER_BY)
                {
                    case "Sifra_Prikaz":
                        strAuto = VSL_ZA_ST28_SORTED.Select(p => p.Sifra_Prikaz).ToArray();
                        break;
                    case "Naziv":
                        strAuto = VSL_ZA_ST28_SORTED.Select(p => p.Naziv).ToArray();
                        break;
                    default:
                        break;
                }

                return strAuto;
            }

            #region FillCustomList
            /// <summary>
            /// The first table's rows are stored as VrstaNZ objects, which read DaliDefault, Id,
            /// Naziv and the three extra values. The second table's rows become KonkretnaStavkaVSL
            /// items.
            /// </summary>
            public override void FillCustomList(DataTable dtVNZ, DataTable dtNZ)
            {
                try
                {

                    #region Puni Vrste
                    if (dtVNZ != null)
                    {
                        if (dtVNZ.Rows.Count > 0)
                        { 
                            foreach (DataRow row in dtVNZ.Rows)
                            {
                                //CUSTOM: RAZRADJEN KONSTRUKTOR CUSTOMLISTE
                                this.Add(new VrstaNZ(row));
                            }
                            // This is reset before choosing, so if the lookup below throws, no
                            // earlier type stays selected.
                            CURRENT_VSL_ST28_ID = 0;
                            //izabrani nosioc stavka
                            try
                            {
                                // This is the same rule as for the holder kinds: the default type,
                                // otherwise the first type, otherwise 0. The fallback object only
                                // has to supply ID 0.
                                CURRENT_VSL_ST28_ID = this.EpH_FirstOrDefault<IEpH_CustomPodatak>(p => p.DaliDefault, new VrstaVSL()).ID;
                                if (CURRENT_VSL_ST28_ID == 0)
                                {
                                    CURRENT_VSL_ST28_ID = this[0].ID;
                                }
                            }
                            catch { }

                            #region Puni sve moguće konkretne stavke za sve nosioce
                            if (dtNZ != null)
                            {
                                if (dtNZ.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dtNZ.Rows)
                                    {
                                        // Each row becomes an item even when its copy stopped
                                        // partway, because SetCustomPodatak swallows the error.
                                        KonkretnaStavkaVSL item = new KonkretnaStavkaVSL();
                                        item.SetCustomPodatak(dr);
                                        LISTA_VSL.Add(item);
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                    #endregion

                }
                catch (Exception ex)
                {
                    // The method reports the error and returns normally, so GetDok6_VratiVSL keeps
                    // this partly filled list rather than replacing it.
                    MessageBox.Show(ex.Message + " fill custom list");
                }


            }
            #endregion

            #region GetVSLKonkretna
            /// <summary>
            /// Returns the current page of kinds for the selected type. While TotalPages is not
            /// positive, the call first builds the sorted list and the count.
            /// </summary>
            public EpCustomList<KonkretnaStavkaVSL> GetListaVSLKonkretna()
            {
                try
                {
                    // Once TotalPages is positive, a change to CURRENT_VSL_ST28_ID, ORDER_BY or
                    // ASC_DESC has no effect here until SetSortedList and SetTotalPages are called
                    // again.
                    if (TotalPages <= 0)
                    {
                        SetSortedList();
                        SetTotalPages();
                    }


                    // An index out of range returns the last built page unchanged.
                    if (CURRENT_PAGE_INDEX < 0)
                    {
                        return VSL_ZA_ST28;
                    }
                    else if (CURRENT_PAGE_INDEX >= TotalPages)
                    {
                        return VSL_ZA_ST28;
                    }
                    // Clearing happens only after the range checks, so the last valid page
                    // survives an out-of-range index.
                    VSL_ZA_ST28.Clear();
                    // The VSL list pages 7 rows by default. For example, page 1 skips 7 items and
                    // takes the next 7.
                    List<KonkretnaStavkaVSL> TEMP_GetListaVSLKonkretna = (VSL_ZA_ST28_SORTED.Skip(CURRENT_PAGE_INDEX * PageRowsCount).Take(PageRowsCount)).ToList();
                    if (TEMP_GetListaVSLKonkretna != null && TEMP_GetListaVSLKonkretna.Count > 0)
                    {
                        VSL_ZA_ST28.AddRange(TEMP_GetListaVSLKonkretna);
                    }
                }
                catch
                {
                    // The field is swapped for a new empty list, so a reference handed out earlier
                    // keeps its old contents.
                    VSL_ZA_ST28 = new EpCustomList<KonkretnaStavkaVSL>();
                }

                return VSL_ZA_ST28;
            }
            /// <summary>
            /// Recounts pages from the sorted list and rewinds to page 0. With no kinds, TotalPages
            /// is left unchanged.
            /// </summary>
            public void SetTotalPages()
            {
                try
                {
                    int tempPodaci = VSL_ZA_ST28_SORTED.Count;
                    // Every recount sends the view back to the first page, including the one done
                    // by SetMaxVisibleRows.
                    CURRENT_PAGE_INDEX = 0;
                    if (tempPodaci > 0)
                    {
                        // The count is rounded up as in the holder list. For example, 15 kinds at
                        // 7 per page give 3 pages.
                        TotalPages = tempPodaci / PageRowsCount;
                        if ((tempPodaci % PageRowsCount) > 0)
                        {
                            TotalPages = TotalPages + 1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + " set total pages");
                }
            }


            #endregion

            #region SetSortedList

            /// <summary>
            /// Builds VSL_ZA_ST28_SORTED from LISTA_VSL for the selected type, in the order set by
            /// ORDER_BY and ASC_DESC.
            /// </summary>
            public void SetSortedList()
            {

                // A new list is assigned rather than the old one cleared, so a sort that throws,
                // or an unknown ORDER_BY, leaves it empty.
                VSL_ZA_ST28_SORTED = new List<KonkretnaStavkaVSL>();
                try
                {
                    switch (ORDER_BY)
                    {
                        case "Sifra_Prikaz":
                            if (ASC_DESC == System.Windows.Forms.SortOrder.Ascending)
                            {
                                // Only document kinds whose Fk_ID_Tab equals the selected type are
                                // paged. Ties in ZaSortInt are broken by the code text.
                                VSL_ZA_ST28_SORTED = LISTA_VSL.Where(p => p.Fk_ID_Tab == CURRENT_VSL_ST28_ID).OrderBy(p => p.ZaSortInt).ThenBy(p=>p.Sifra_Prikaz).ToList();
                            }
                            else
                            {
                                VSL_ZA_ST28_SORTED = LISTA_VSL.Where(p => p.Fk_ID_Tab == CURRENT_VSL_ST28_ID).OrderByDescending(p => p.ZaSortInt).ThenByDescending(p=>p.Sifra_Prikaz).ToList();
                            }
                            break;
                        case "Naziv":
                            if (ASC_DESC == System.Windows.Forms.SortOrder.Ascending)
                            {
                                VSL_ZA_ST28_SORTED = LISTA_VSL.Where(p => p.Fk_ID_Tab == CURRENT_VSL_ST28_ID).OrderBy(p => p.Naziv).ToList();
                            }
                            else
                            {
                                // LINQ ordering is stable, so kinds with equal names keep their
                                // LISTA_VSL order in either direction.
                                VSL_ZA_ST28_SORTED = LISTA_VSL.Where(p => p.Fk_ID_Tab == CURRENT_VSL_ST28_ID).OrderByDescending(p => p.Naziv).ToList();
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch
                {

                }
            }
            #endregion

            #region GetPageIndex
            /// <summary>
            /// Moves CURRENT_PAGE_INDEX to the page of the first kind whose code or name equals
            /// searchString, ignoring spaces at the ends and letter case. The page must then be
            /// fetched with GetListaVSLKonkretna.
            /// </summary>
            public void GetPageIndex(string searchString, string property)
            {
                int trazeniViewRowIndex = 0;
                int trazeniPageIndex = 0;
                switch (property)
                {
                    case "Sifra_Prikaz":
                        // ToLower uses the current culture. A null searchString throws, since
                        // there is no try here.
                        trazeniViewRowIndex = VSL_ZA_ST28_SORTED.FindIndex(p => p.Sifra_Prikaz.ToString().Trim().ToLower() == searchString.Trim().ToLower());
                        break;
                    case "Naziv":
                        trazeniViewRowIndex = VSL_ZA_ST28_SORTED.FindIndex(p => p.Naziv.ToString().Trim().ToLower() == searchString.Trim().ToLower());
                        break;
                    default:
                        break;
                }

                // A search with no match gives -1 / 7 = 0, which is the first page.
                trazeniPageIndex = trazeniViewRowIndex / PageRowsCount;
                CURRENT_PAGE_INDEX = trazeniPageIndex;
            }
            #endregion

            #region SetMaxVisibleRows

            /// <summary>
            /// Replaces the page size and recounts without rebuilding the sorted list. A value of 0
            /// ends in the message box of SetTotalPages.
            /// </summary>
            public void SetMaxVisibleRows(int maxVisibleRows)
            {
                this.PageRowsCount = maxVisibleRows;
                SetTotalPages();
            }
            #endregion

            /// <summary>
            /// Returns a deep copy, so changes made by the form do not reach LISTA_VSL. An unknown
            /// id gives a copy of an empty item with all defaults.
            /// </summary>
            public KonkretnaStavkaVSL GetCurrentVSL(int iD)
            {
                // EpH_DeepClone requires the item to be serializable, which is why this class is
                // marked [Serializable].
                return LISTA_VSL.EpH_FirstOrDefault(p => p.ID == iD, new KonkretnaStavkaVSL()).EpH_DeepClone<KonkretnaStavkaVSL>();
            }
        }

        /// <summary>
        /// This is a document type entry. It is filled like VrstaNZ, and it is also used as the
        /// empty fallback when the default type is chosen.
        /// </summary>
        [Serializable]
        public class VrstaVSL : IEpH_CustomPodatak
        {
            #region Constructor
            /// <summary>
            /// A new entry has ID 0, empty strings and no default flag.
            /// </summary>
            public VrstaVSL()
            {
                VrstaNZAnuliraj();
            }

            /// <summary>
            /// Builds an entry straight from a row. A null row gives the same result as the
            /// parameterless constructor, because SetCustomPodatak resets first.
            /// </summary>
            public VrstaVSL(DataRow dr)
            {
                SetCustomPodatak(dr);
            }

            /// <summary>
            /// The reset method keeps the VrstaNZ name but belongs to this class and resets only
            /// this class's fields.
            /// </summary>
            private void VrstaNZAnuliraj()
            {
                this.ID = 0;
                this.Sifra = "";
                this.Naziv = "";
                DodatniPodatak1 = "";
                DodatniPodatak2 = "";
                DodatniPodatak3 = "";
                this.DaliDefault = false;
                FkSt_1 = 0;
                FkSt_2 = 0;
            }
            #endregion

            /// <summary>
            /// Returns Naziv for the picker. A null name in the database arrives here as an empty
            /// string.
            /// </summary>
            public override string ToString()
            {
                return this.Naziv;
            }

            #region IEpH_CustomPodatak

            public bool DaliDefault { get; set; }
            public string DodatniPodatak1 { get; set; }
            public string DodatniPodatak2 { get; set; }
            public string DodatniPodatak3 { get; set; }
            public int ID { get; set; }
            public string Naziv { get; set; }

            /// <summary>
            /// Reads the same columns as VrstaNZ: DaliDefault, Id, Naziv and the three extra
            /// values. Sifra, FkSt_1 and FkSt_2 keep their reset values.
            /// </summary>
            public void SetCustomPodatak(DataRow dr)
            {
                VrstaNZAnuliraj();
                try
                {
                    if(dr != null)
                    {
                        // DaliDefault is read before Id, so a row that fails on Id still reports
                        // its default flag while its ID stays 0.
                        this.DaliDefault = dr["DaliDefault"].AspToBoolean();
                        this.ID = dr["Id"].AspToInt32();
                        this.Naziv = dr["Naziv"].ToString();
                        DodatniPodatak1 = dr["DodatniPodatak1"].ToString();
                        DodatniPodatak2 = dr["DodatniPodatak2"].ToString();
                        DodatniPodatak3 = dr["DodatniPodatak3"].ToString();
                    }
                }
                catch
                {

                }
            }

            public string Sifra { get; set; }

            public int FkSt_1 { get; set; }

            public int FkSt_2 { get; set; }
            #endregion
        }
        #endregion

        #region nezavisno

        /// <summary>
        /// Priznavanje zavisnog methoda nezavisnom modulu putem delegata
        /// </summary> 

        public delegate void ModFormeChangeCancelEventHandler
        (
            object sender,
            ModFormeChangeCancelEventArgs e
        );

        /// <summary>
        /// The mode is fixed when the args are built, and handlers can read it but not change it.
        /// </summary>
        public class ModFormeChangeCancelEventArgs : CancelEventArgs
        {
            /// <summary>
            /// The mode is set once by the constructor and has no setter, so handlers cannot change
            /// it. Cancel, inherited from CancelEventArgs, is the only thing they can write.
            /// </summary>
            public ModUnosaDokumenata MOD_FORME
            {
                get
                {
                    return xMOD_FORME;
                }
            }

            /// <summary>
            /// None is only the field initializer, and the constructor always overwrites it.
            /// </summary>
            private ModUnosaDokumenata xMOD_FORME = ModUnosaDokumenata.None;

            public ModFormeChangeCancelEventArgs(ModUnosaDokumenata mod)
            {
                this.xMOD_FORME = mod;
            }
        }

        /// <summary>
        /// This has the same shape as ModFormeChangeCancelEventHandler, but it carries the part
        /// type instead of the action mode.
        /// </summary>
        public delegate void ModFormeChangeTipCancelEventHandler
        (
            object sender,
            ModFormeChangeTipCancelEventArgs e
        );

        /// <summary>
        /// Carries the part type to ModFormeTipChange handlers. Like the mode args, it is read-only
        /// apart from the inherited Cancel flag.
        /// </summary>
        public class ModFormeChangeTipCancelEventArgs : CancelEventArgs
        {
            public ModUnosaDokumenataTip MOD_FORME_TIP
            {
                get
                {
                    return xMOD_FORME_TIP;
                }
            }

            private ModUnosaDokumenataTip xMOD_FORME_TIP = ModUnosaDokumenataTip.None;

            /// <summary>
            /// The helper builds one of these each time MOD_FORME_TIP is assigned, including from
            /// SetTempTipUnosa and ResetTempTipUnosa.
            /// </summary>
            public ModFormeChangeTipCancelEventArgs(ModUnosaDokumenataTip tip)
            {
                this.xMOD_FORME_TIP = tip;
            }
        }

        /// <summary>
        /// This class loads, once per instance, everything the entry form needs for the active
        /// company, language, user and business year. All loading runs in the constructor.
        /// </summary>
        [Serializable]
        public class UnosDokumenataHelper
        {
            /// <summary>
            /// This is the current form part type. Each assignment raises ModFormeTipChange, even
            /// when the new value equals the old one, because nothing compares them.
            /// </summary>
            public ModUnosaDokumenataTip MOD_FORME_TIP
            {
                get
                {
                    return xMOD_FORME_TIP;
                }
                set
                {

                    // The value is stored before the event is raised. Handlers already see the new
                    // type, and setting Cancel on the args does not restore the old one.
                    xMOD_FORME_TIP = value;
                    ValidateChange(value);
                }
            }

            /// <summary>
            /// This is the current action mode. As with MOD_FORME_TIP, assigning the same value
            /// again still raises ModFormeChange.
            /// </summary>
            public ModUnosaDokumenata MOD_FORME
            {
                get
                {
                    return xMOD_FORME;
                }

                set
                {

                    // The same applies here: the mode is assigned first and then announced.
                    // Nothing in this class reads Cancel afterwards.
                    xMOD_FORME = value;
                    ValidateChange(value);
                }
            }

            #region Private

            /// <summary>
            /// Holds the type that was active before SetTempTipUnosa, so that ResetTempTipUnosa can
            /// put it back.
            /// </summary>
            private ModUnosaDokumenataTip TEMP_MOD_FORME_TIP = ModUnosaDokumenataTip.None;
            private ModUnosaDokumenataTip xMOD_FORME_TIP = ModUnosaDokumenataTip.None;
            private ModUnosaDokumenata xMOD_FORME = ModUnosaDokumenata.None;
            #endregion

            /// <summary>
            /// These two label texts start empty, and nothing in this class assigns them.
            /// </summary>
            public string NZ1_NAZIV_LEX = "";
            public string NZ2_NAZIV_LEX = "";

            /// <summary>
            /// Holds the entries of the top holder combo box. It starts null, but the constructor's
            /// first load replaces it with a list even when that load fails.
            /// </summary>
            public EpCustomList<IEpH_CustomPodatak> ST_NOSIOCI_ZALIHA = null;
            /// <summary>
            /// Holds the kinds and their items for the selected holder. GetDok6_VratiNosioceZaliha
            /// always replaces it with a new instance, so references taken earlier go stale after
            /// NosiociZalihaFill.
            /// </summary>
            public VrsteNZList ST_NOSIOCI_ZALIHA_VRSTE = null;
            /// <summary>
            /// Holds the document types and kinds for the selected holder and kind. Every
            /// GetDok6_VratiVSL call replaces it with a new instance.
            /// </summary>
            public VrsteVSLList ST_VSL_TIPOVI = null;
            /// <summary>
            /// Holds the company bank accounts. They are loaded once in the constructor, and
            /// nothing in this class reloads them.
            /// </summary>
            public EpCustomList<EpZiroRacuniPreduzeca> ZIRO_RACUNI_PREDUZECA = null;
            /// <summary>
            /// Holds the per-kind settings. They are loaded once in the constructor, and
            /// GetDaliMozeVslConfigType answers questions against them.
            /// </summary>
            public EpVSLDok6ConfigList VSL_CONFIG_LIST = null;

            /// <summary>
            /// These are the default limits for how many documents and how many days back are
            /// listed. Nothing in this class changes them.
            /// </summary>
            public int DEF_BROJDOK_PRIKAZ = 50;
            public int DEF_BROJDANA_PRIKAZ = 350;

            public int CURRENT_NZ_ID = 0;

            #region Constructor
            /// <summary>
            /// All five queries run inside the constructor, on the thread that creates the helper,
            /// so creating one waits for the database.
            /// </summary>
            public UnosDokumenataHelper()
            {
                // Debug.WriteLine is conditional on DEBUG, so these two timing marks around the
                // load appear only in debug builds.
                System.Diagnostics.Debug.WriteLine("UNDOK H u " + DateTime.Now.ToLongTimeString()); 
                SetUnosDokumenataHelper();
                System.Diagnostics.Debug.WriteLine("UNDOK H i " + DateTime.Now.ToLongTimeString());
            }
            #endregion

            #region SetBwsInvokerHelper
            /// <summary>
            /// The order matters. The first call sets CURRENT_NZ_ID, the second needs it and sets
            /// CURRENT_NZ_VRSTA_ID, and the third needs both. Swapping them leaves the later lists
            /// empty.
            /// </summary>
            private void SetUnosDokumenataHelper()
            { 
                GetDok6_VratiSveNosioceZaliha();
                GetDok6_VratiNosioceZaliha();
                GetDok6_VratiVSL();
                // The config list and the bank accounts depend only on the active company, the
                // user or both, not on the holder selection, so their place in this sequence does
                // not change what they load.
                GetDok6_VratiVSLConfigList();
                GetDok6_ZiroRacuniPreduzeca();
            }
            #endregion

            #region GetDok6_VratiVSLConfigList
            /// <summary>
            /// Loads the per-kind settings for the active company and user into a new
            /// VSL_CONFIG_LIST.
            /// </summary>
            private void GetDok6_VratiVSLConfigList()
            { 
                // A new list is created before the query, so a failed query leaves an empty list
                // rather than null.
                VSL_CONFIG_LIST = new EpVSLDok6ConfigList();

                // SqlDataAdapter.Fill opens the connection if it is closed and closes it again
                // afterwards. It leaves an already open connection open.
                System.Data.SqlClient.SqlDataAdapter myCommand = new System.Data.SqlClient.SqlDataAdapter("sp_Dok6_VSL_Konfiguracije", Setuj.epConn);
                myCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
                // This is close to int.MaxValue seconds, so in practice the query never times out
                // on the client side.
                myCommand.SelectCommand.CommandTimeout = 2147483646;
                myCommand.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;

                myCommand.SelectCommand.Parameters.Add("@Kor_Id", SqlDbType.Int).Value = Europos.Init.AktivanKorisnik.ID;

                DataSet ds = new DataSet();
                try
                {
                    // The empty catch swallows any error from the query or the fill, which leaves
                    // VSL_CONFIG_LIST empty or partly filled.
                    myCommand.Fill(ds);
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            // Only the first table is used, and any further tables from the
                            // procedure are ignored.
                            VSL_CONFIG_LIST.FillCustomList(ds.Tables[0]);
                        }
                    }
                }
                catch
                {

                }
                finally
                {
                    // The data set is disposed first. The adapter's Dispose is wrapped in its own
                    // try, so a failure there is swallowed as well.
                    ds.Dispose();
                    try
                    {
                        myCommand.Dispose();
                    }
                    catch { }
                }
            }
            #endregion GetDok6_VratiVSLConfigList

            #region GetDok6_ZiroRacuniPreduzeca
            /// <summary>
            /// Loads the active company's bank accounts into a new ZIRO_RACUNI_PREDUZECA, one entry
            /// per row of the first table.
            /// </summary>
            private void GetDok6_ZiroRacuniPreduzeca()
            {
                ZIRO_RACUNI_PREDUZECA = new EpCustomList<EpZiroRacuniPreduzeca>();

                // The procedure is called by a three-part name, which fixes the database it runs
                // in regardless of the connection's current database.
                System.Data.SqlClient.SqlDataAdapter myCommand = new System.Data.SqlClient.SqlDataAdapter("Hubie.dbo.sp_GetPreduzeceZiroRacuni", Setuj.epConn);
                myCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
                myCommand.SelectCommand.CommandTimeout = 2147483646;
                myCommand.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
                // UkljuciPrazno set to 1 is passed so the procedure can include an empty account
                // row for the picker.
                myCommand.SelectCommand.Parameters.Add("@UkljuciPrazno", SqlDbType.Bit).Value = 1;

                DataSet ds = new DataSet();
                try
                {
                    myCommand.Fill(ds);
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            // Each row becomes an account even when its copy failed, because the
                            // EpZiroRacuniPreduzeca constructor swallows its own errors.
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                ZIRO_RACUNI_PREDUZECA.Add(new EpZiroRacuniPreduzeca(dr));
                            }
                        }
                    }
                }
                catch
                {

                }
                finally
                {
                    ds.Dispose();
                    try
                    {
                        myCommand.Dispose();
                    }
                    catch { }
                }
            }
            #endregion

            #region GetDok6_VratiSveNosioceZaliha
            /// <summary>
            /// Loads the holder combo entries, and takes the first one's id as CURRENT_NZ_ID when
            /// none is set yet.
            /// </summary>
            private void GetDok6_VratiSveNosioceZaliha()
            { 
                ST_NOSIOCI_ZALIHA = new EpCustomList<IEpH_CustomPodatak>();

                System.Data.SqlClient.SqlDataAdapter myCommand = new System.Data.SqlClient.SqlDataAdapter("sp_Dok6_VratiSveNosioceZaliha", Setuj.epConn);
                myCommand.SelectCommand.CommandTimeout = 2147483646;
                myCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
                // The holders depend on company, language and user, so a different user can get a
                // different list and a different first holder.
                myCommand.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
                myCommand.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
                myCommand.SelectCommand.Parameters.Add("@Kor_id", SqlDbType.Int).Value =  Europos.Init.AktivanKorisnik.ID;
                DataSet ds = new DataSet();
                try
                {
                    myCommand.Fill(ds);
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr in ds.Tables[0].Rows)
                                {
                                    // SetCustomPodatak on this type has no try block, so a missing
                                    // column throws here. The catch below then replaces the whole
                                    // list with an empty one.
                                    ComboBoxItemNZ item = new ComboBoxItemNZ();
                                    item.SetCustomPodatak(dr);

                                    // Only the first holder read becomes CURRENT_NZ_ID, and only
                                    // while it is still 0. A helper that already has a selection
                                    // keeps it.
                                    if (CURRENT_NZ_ID == 0)
                                    {
                                        CURRENT_NZ_ID = item.ID;
                                    }
                                    ST_NOSIOCI_ZALIHA.Add(item);
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Replacing the list drops every entry already read, but CURRENT_NZ_ID keeps
                    // the id taken from the first row, so the later loads still run for it.
                    ST_NOSIOCI_ZALIHA = new EpCustomList<IEpH_CustomPodatak>();
                }
                finally
                {
                    myCommand.Dispose();
                    ds.Dispose();
                }
            }
            #endregion

            #region GetDok6_VratiNosioceZaliha
            /// <summary>
            /// Loads the kinds and items for CURRENT_NZ_ID into a new ST_NOSIOCI_ZALIHA_VRSTE, and
            /// that list picks the selected kind.
            /// </summary>
            private void GetDok6_VratiNosioceZaliha()
            {
                ST_NOSIOCI_ZALIHA_VRSTE = new VrsteNZList();

                // Without a selected holder the procedure is not called, and the list stays empty
                // but not null. GetDok6_VratiVSL relies on that when it reads CURRENT_NZ_ID from
                // it.
                if (CURRENT_NZ_ID > 0)
                {

                    System.Data.SqlClient.SqlDataAdapter myCommand = new System.Data.SqlClient.SqlDataAdapter("sp_Dok6_VratiNosioceZaliha", Setuj.epConn);
                    myCommand.SelectCommand.CommandTimeout = 2147483646;
                    myCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
                    myCommand.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
                    myCommand.SelectCommand.Parameters.Add("@Kor_id", SqlDbType.Int).Value = Europos.Init.AktivanKorisnik.ID;
                    // The selected holder goes in as @Fk_St_28_1, the same parameter name that the
                    // document kinds query uses.
                    myCommand.SelectCommand.Parameters.Add("@Fk_St_28_1", SqlDbType.Int).Value = CURRENT_NZ_ID;
                    // Sort is passed as 0 here. The list still orders items itself in
                    // SetSortedList, so the order the procedure returns does not reach the pages
                    // directly.
                    myCommand.SelectCommand.Parameters.Add("@Sort", SqlDbType.Int).Value = 0;

                    DataSet ds = new DataSet();
                    try
                    {
                        myCommand.Fill(ds);
                        if (ds != null)
                        {
                            // The procedure must return two tables: the kinds first, then every
                            // item of every kind. With fewer than two tables nothing is filled.
                            if (ds.Tables.Count > 1)
                            {
                                // The id is copied before the fill, so it is set even if
                                // FillCustomList fails partway. GetDok6_VratiVSL reads it from
                                // here.
                                ST_NOSIOCI_ZALIHA_VRSTE.CURRENT_NZ_ID = CURRENT_NZ_ID;
                                ST_NOSIOCI_ZALIHA_VRSTE.FillCustomList(ds.Tables[0], ds.Tables[1]);
                            } 
                        }
                    }
                    catch
                    {
                        // A failure replaces the list with an empty one whose ids are both 0,
                        // which then stops GetDok6_VratiVSL from querying.
                        ST_NOSIOCI_ZALIHA_VRSTE = new VrsteNZList();
                    }
                    finally
                    {
                        myCommand.Dispose();
                        ds.Dispose();
                    }
                }
            }
            #endregion

            #region GetDok6_VratiVSL
            /// <summary>
            /// Loads the document types and kinds for the holder and kind selected in
            /// ST_NOSIOCI_ZALIHA_VRSTE.
            /// </summary>
            private void GetDok6_VratiVSL()
            {

                // A new list is created first, so when the query is skipped or fails the form gets
                // an empty list, never the previous one.
                ST_VSL_TIPOVI = new VrsteVSLList();

                // Both ids must be positive. Otherwise no document kinds are loaded and
                // ST_VSL_TIPOVI stays an empty list.
                if (ST_NOSIOCI_ZALIHA_VRSTE.CURRENT_NZ_ID > 0 && ST_NOSIOCI_ZALIHA_VRSTE.CURRENT_NZ_VRSTA_ID > 0)
                { 
                    System.Data.SqlClient.SqlDataAdapter myCommand = new System.Data.SqlClient.SqlDataAdapter("sp_Dok6_VratiVSL", Setuj.epConn);
                    myCommand.SelectCommand.CommandTimeout = 2147483646;
                    myCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
                    myCommand.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
                    myCommand.SelectCommand.Parameters.Add("@Kor_id", SqlDbType.Int).Value = Europos.Init.AktivanKorisnik.ID;
                    myCommand.SelectCommand.Parameters.Add("@Fk_St_28_1", SqlDbType.Int).Value = ST_NOSIOCI_ZALIHA_VRSTE.CURRENT_NZ_ID;
                    // The selected kind is sent here, which ties the document kinds to the holder
                    // kind chosen by the previous load.
                    myCommand.SelectCommand.Parameters.Add("Fk_ID_Tab_ST_28_1", SqlDbType.Int).Value =   ST_NOSIOCI_ZALIHA_VRSTE.CURRENT_NZ_VRSTA_ID;
                    // Sort is 1 here and 0 for the holder query. Both values are passed through to
                    // the procedures unchanged.
                    myCommand.SelectCommand.Parameters.Add("@Sort", SqlDbType.Int).Value = 1;
                     

                    DataSet ds = new DataSet();
                    try
                    {
                        myCommand.Fill(ds);
                        if (ds != null)
                        {
                            // Two tables are expected here as well: the types first, then the
                            // document kinds of all types.
                            if (ds.Tables.Count > 1)
                            {
                                // Both ids are copied before the fill, so the VSL list records
                                // which holder and kind it was loaded for.
                                ST_VSL_TIPOVI.CURRENT_NZ_ID = ST_NOSIOCI_ZALIHA_VRSTE.CURRENT_NZ_ID;
                                ST_VSL_TIPOVI.CURRENT_NZ_VRSTA_ID = ST_NOSIOCI_ZALIHA_VRSTE.CURRENT_NZ_VRSTA_ID;
                                ST_VSL_TIPOVI.FillCustomList(ds.Tables[0], ds.Tables[1]);
                            }
                            
                        }
                    }
                    catch
                    {
                        // On failure the list is replaced by an empty one. FillCustomList shows a
                        // message for its own errors and does not reach this catch.
                        ST_VSL_TIPOVI = new VrsteVSLList();
                    }
                    finally
                    {
                        myCommand.Dispose();
                        ds.Dispose();
                    }
                }
            }
            #endregion

            #region ValidateChange

            /// <summary>
            /// A new args object is made for every change, so a Cancel set during one change does
            /// not carry into the next.
            /// </summary>
            private void ValidateChange(ModUnosaDokumenata value)
            {
                OnModFormeChange(new ModFormeChangeCancelEventArgs(value));
             }

            /// <summary>
            /// ovim događajem kontrolisemo ponašanje ili funkcionlanost modula
            /// odjednom zavisnog od nezavisnog
            /// </summary>
            public event ModFormeChangeCancelEventHandler ModFormeChange;
            /// <summary>
            /// This is public, so other code can raise ModFormeChange with its own args without
            /// changing MOD_FORME.
            /// </summary>
            public void OnModFormeChange(ModFormeChangeCancelEventArgs ea)
            {
                // With no subscribers the change is stored silently.
                if(ModFormeChange != null)
                { 
                    // Handlers run in subscription order on the caller's thread. An exception from
                    // one propagates out of the MOD_FORME setter after the new mode is already
                    // stored.
                    ModFormeChange(this, ea);
                }
            }  
           
            #endregion

            #region ValidateTipChange

            /// <summary>
            /// Overload resolution picks this method by the argument's enum type, so MOD_FORME_TIP
            /// and MOD_FORME never raise each other's event.
            /// </summary>
            private void ValidateChange(ModUnosaDokumenataTip value)
            {
                OnModFormeTipChange(new ModFormeChangeTipCancelEventArgs(value));
            }
             
            public event ModFormeChangeTipCancelEventHandler ModFormeTipChange;
            /// <summary>
            /// This is public like OnModFormeChange. With no subscribers, the type change is stored
            /// without notice.
            /// </summary>
            public void OnModFormeTipChange(ModFormeChangeTipCancelEventArgs ea)
            {
                if (ModFormeTipChange != null)
                {
                    // Handlers run synchronously. An exception from one escapes through the
                    // MOD_FORME_TIP setter, and so out of SetTempTipUnosa or ResetTempTipUnosa
                    // before they finish.
                    ModFormeTipChange(this, ea);
                }
            }   
            #endregion

            /// <summary>
            /// Reloads the holder kinds and then the document kinds, in that order, because the
            /// second load reads the first one's selection.
            /// </summary>
            public void NosiociZalihaFill()
            {
                // Both loads create new list objects, so references to the old lists taken earlier
                // no longer reflect the data after this call.
                GetDok6_VratiNosioceZaliha();
                GetDok6_VratiVSL();
            }

            /// <summary>
            /// Reloads only the document kinds, using the holder and kind already selected in
            /// ST_NOSIOCI_ZALIHA_VRSTE.
            /// </summary>
            public void VrsteDokumenataFill()
            {
                // Replaces ST_VSL_TIPOVI. When the holder list has no positive holder id or kind
                // id, the result is an empty list.
                GetDok6_VratiVSL();
            }

            /// <summary>
            /// Switches to a temporary type and raises ModFormeTipChange for it, keeping the
            /// current type for ResetTempTipUnosa.
            /// </summary>
            public void SetTempTipUnosa(ModUnosaDokumenataTip modUnosaDokumenataTempTip)
            {
                // Only one level is saved. A second call before ResetTempTipUnosa overwrites the
                // saved type with the temporary one.
                TEMP_MOD_FORME_TIP = MOD_FORME_TIP;
                MOD_FORME_TIP = modUnosaDokumenataTempTip;
            }

            public void ResetTempTipUnosa()
            {
                // Assigning through the property raises ModFormeTipChange again, this time for the
                // restored type.
                MOD_FORME_TIP = TEMP_MOD_FORME_TIP;
                // Clearing the saved type means that a second ResetTempTipUnosa, without a new
                // SetTempTipUnosa in between, switches the type to None.
                TEMP_MOD_FORME_TIP = ModUnosaDokumenataTip.None;
            }

            /// <summary>
            /// Works out the document number for the selected document kind and stock holder in the
            /// active company and business year. A number of zero asks for a new number. Any other
            /// number is checked as an edit. Any failure in the query or the reading returns zero.
            /// </summary>
            public long GetNoviBrojRobnogDokumenta(long brojDokumenta, KonkretnaStavkaVSL currentVSL, EpControls.Misc.OpstiPodaci currentNZ, BaznaForma.ModForme mod)
            {
                // This starts at 0. An edit whose first cell converts to 0 also returns 0, so a 0
                // result does not by itself show a failure.
                long newBrojDokumenta = 0;
                // The outer catch covers building the command, for example reading a field of a
                // null currentVSL or currentNZ, and that case also returns 0.
                try
                {
                    SqlDataAdapter myCommand = new SqlDataAdapter("sp_VratiBrojRobnogDokumenta", Setuj.epConn);
                    myCommand.SelectCommand.CommandTimeout = 2147483646;
                    myCommand.SelectCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.SelectCommand.Parameters.Add("@sif_pred", SqlDbType.Int).Value =Europos.Init.AktivnoPreduzece.Sifra;
                    // The table name is fixed. Only the company, kind, holder, year and number
                    // change between calls.
                    myCommand.SelectCommand.Parameters.Add("@TABELA", SqlDbType.VarChar).Value = "rt_Dokument_2";
                    // A number of 0 is the request for a new number, and the branches below depend
                    // on that.
                    myCommand.SelectCommand.Parameters.Add("@Broj_Dokumenta", SqlDbType.BigInt).Value = brojDokumenta;
                    myCommand.SelectCommand.Parameters.Add("@FK_ST_42", SqlDbType.Int).Value = currentVSL.Fk_ID_Tab;
                    myCommand.SelectCommand.Parameters.Add("@Fk_VrstaDokument", SqlDbType.Int).Value = currentVSL.ID;
                    // The holder is identified by currentNZ.PkId, while the kind is given by the
                    // VSL item's own ID and its type id.
                    myCommand.SelectCommand.Parameters.Add("@fk_id_fk_st_28", SqlDbType.Int).Value = currentNZ.PkId;
                    myCommand.SelectCommand.Parameters.Add("@Fk_Poslovna_Godina", SqlDbType.Int).Value = Europos.Init.AktivnaGodina.ID;

                    DataSet ds = new DataSet();
                    try
                    {
                        // Fill errors, and any missing row or column read below, land in the inner
                        // empty catch. newBrojDokumenta then keeps whatever it held when the error
                        // came.
                        myCommand.Fill(ds);
                        if (ds != null)
                        {
                            // New document: the first cell of the first table is the highest
                            // number in use, and the next one is returned. For example, 41 gives
                            // 42. When no table comes back, numbering starts at 1.
                            if (brojDokumenta == 0)
                            {
                                //novi trebao bi da dobijem 
                                if (ds.Tables.Count > 0)
                                {
                                    // Rows[0] assumes the first table has at least one row. If it
                                    // is empty, the exception is caught and zero is returned.
                                    newBrojDokumenta = AspExt.AspToInt64(ds.Tables[0].Rows[0][0]);
                                    // The number is one above the value returned, so a first cell
                                    // that converts to 0 gives 1.
                                    newBrojDokumenta++;
                                }
                                else
                                {
                                    // With no table at all, numbering starts at 1 for this kind,
                                    // holder and year.
                                    newBrojDokumenta = 1;
                                }
                            }
                            else
                            {
                                // For an edit the first cell decides the outcome: a positive value
                                // leads to the checks below, and anything else is returned as it
                                // is.
                                if (ds.Tables.Count > 0)
                                {
                                    //edit
                                    newBrojDokumenta = AspExt.AspToInt64(ds.Tables[0].Rows[0][0]);

                                    // A positive first cell outside IzmenaPodataka mode is
                                    // returned as the document's number, with no message.
                                    if (newBrojDokumenta > 0)
                                    {
                                        // If the first table has no second column, reading it
                                        // throws after newBrojDokumenta already holds the first
                                        // cell. That value is then returned with no message and no
                                        // new number.
                                        if (mod == BaznaForma.ModForme.IzmenaPodataka)
                                        {
                                            // The second column chooses which message text is
                                            // shown. A value of 1 picks message "1", and anything
                                            // else picks message "6".
                                            int sifraUse = AspExt.AspToInt32(ds.Tables[0].Rows[0][1]);
                                            string poruka = "";
                                            if (sifraUse == 1)
                                            {
                                                poruka = "1";
                                            }
                                            else
                                            {
                                                poruka = "6";
                                            }

                                            // The message is shown before the new number is
                                            // fetched, so the user sees it even if the follow-up
                                            // query fails and 0 comes back.
                                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(BazneKlase.BazneFunkcije.dajTextPoruke(poruka));

                                            //tada mora da se deje logika kao da novi, koliko god znam to bi bilo sledece:
                                            newBrojDokumenta = GetNoviBrojRobnogDokumenta(0, currentVSL, currentNZ, mod);
                                        }
                                    }
                                }
                                else
                                {
                                    // With no result table, the edited document keeps the number
                                    // it was given.
                                    newBrojDokumenta = brojDokumenta;
                                }
                            }

                        }
                    }
                    catch
                    {

                    }
                    finally
                    {
                        // The adapter and the data set are disposed even when the read fails, and
                        // the outer catch still covers a failure here.
                        myCommand.Dispose();
                        ds.Dispose();
                    }
                }
                catch
                {
                }

                // For a new document the result is the next number or 1. For an edit it is the
                // given number, the first cell, or a new number fetched after the message.
                return newBrojDokumenta;
            }
        }
        #endregion

        /// <summary>
        /// This is a company bank account for the picker. ToString returns the account text, or an
        /// empty string when it is null.
        /// </summary>
        [Serializable]
        public class EpZiroRacuniPreduzeca
        {
            /// <summary>
            /// This is the account text that ToString shows. It is empty after a reset or a failed
            /// copy.
            /// </summary>
            public string ZiroRacun { get; set; }
            public int Fk_ZiroRacun { get; set; }
            public bool DaliDefault { get; set; }


            /// <summary>
            /// A new account is empty: no text, id 0 and not the default.
            /// </summary>
            public EpZiroRacuniPreduzeca()
            {
                AnulirajZiroRacun();
            }
            /// <summary>
            /// A null row or a failed read leaves an empty account with Fk_ZiroRacun 0 and no
            /// default flag.
            /// </summary>
            public EpZiroRacuniPreduzeca(DataRow dr)
            {
                AnulirajZiroRacun();
                try
                {
                    if(dr != null)
                    {
                        this.ZiroRacun = dr["ZiroRacun"].ToString();
                        this.Fk_ZiroRacun = dr["Fk_ZiroRacun"].AspToInt32();
                        this.DaliDefault = dr["DaliDefault"].AspToBoolean();
                    }
                }
                catch
                {

                }
            }

            /// <summary>
            /// Both constructors call this first, so every instance starts from these values.
            /// </summary>
            private void AnulirajZiroRacun()
            {
                this.ZiroRacun = "";
                this.Fk_ZiroRacun = 0;
                this.DaliDefault = false;
            }

            /// <summary>
            /// ZiroRacun can be null only if it is set from outside, since both constructors start
            /// from an empty string.
            /// </summary>
            public override string ToString()
            {
                return ZiroRacun != null ? ZiroRacun : "";
            }


        }

        /// <summary>
        /// A list of per-kind setting rows with one question method. The helper fills it once from
        /// a single table.
        /// </summary>
        [Serializable]
        public class EpVSLDok6ConfigList : EpCustomList<EpVSLDok6ConfigItem>
        {
            /// <summary>
            /// Creates an empty list, and rows arrive only through FillCustomList.
            /// </summary>
            public EpVSLDok6ConfigList()
            {

            }
            /// <summary>
            /// A null or empty table leaves the list as it was. Rows are appended, so calling this
            /// twice duplicates them.
            /// </summary>
            public override void FillCustomList(DataTable dt)
            {
                if(dt != null)
                {
                    if(dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Each row becomes an item even when its copy failed partway, because
                            // the item's SetCustomPodatak swallows its errors.
                            this.Add(new EpVSLDok6ConfigItem(dr));
                        }
                    }
                }

            }

            /// <summary>
            /// Returns true when at least one loaded row pairs this document kind with this
            /// setting. No rows, or any error, gives false.
            /// </summary>
            public bool GetDaliMozeVslConfigType(int fkVsl, VSL_Konfiguracije_Dok6 configType)
            {
                // False is the answer both for no matching row and for an error, so the caller
                // cannot tell the two apart.
                bool vratiVrednost = false;
                try
                {
                    // For example, one row with Fk_VrstaDokument 5 and a Tip matching configType
                    // gives true, and so do three such rows. A row with kind 5 and another Tip
                    // does not count.
                    vratiVrednost = (from item in this
                                     where
                                     (
                                     item.Fk_VrstaDokument == fkVsl
                                     && item.ConfigType == configType
                                     )
                                     select
                                     item).Count() > 0;
                }
                catch
                {

                }
                return vratiVrednost;
            }
        }
        /// <summary>
        /// One setting row: a document kind id, its code, and the setting number in Tip.
        /// </summary>
        [Serializable]
        public class EpVSLDok6ConfigItem
        {
            public int Fk_VrstaDokument { get; set; }
            public string Sifra_Alfa { get; set; }
            /// <summary>
            /// Tip is stored as the raw number, and ConfigType only casts it when read.
            /// </summary>
            public int Tip { get; set; }

            public VSL_Konfiguracije_Dok6 ConfigType
            {
                get
                {
                    // The cast does not check the range. A Tip value with no matching member still
                    // converts and simply never matches a named setting.
                    return (VSL_Konfiguracije_Dok6)Tip;
                }
            }


            /// <summary>
            /// An empty item has kind 0 and Tip 0.
            /// </summary>
            public EpVSLDok6ConfigItem()
            {
                AnulirajEpVSLDok6ConfigItem();
            }

            /// <summary>
            /// SetCustomPodatak resets the fields first, so this constructor needs no separate
            /// reset.
            /// </summary>
            public EpVSLDok6ConfigItem(DataRow dr)
            {
                SetCustomPodatak(dr);
            }

            /// <summary>
            /// These reset values are used by both constructors, directly or through
            /// SetCustomPodatak.
            /// </summary>
            private void AnulirajEpVSLDok6ConfigItem()
            {
                this.Fk_VrstaDokument = 0;
                this.Sifra_Alfa = "";
                this.Tip = 0;
            }

            /// <summary>
            /// Reads three columns after a reset. A null row leaves the reset values.
            /// </summary>
            public void SetCustomPodatak(DataRow dr)
            {
                AnulirajEpVSLDok6ConfigItem();
                try
                {
                    if(dr != null)
                    {
                        // Sifra_Alfa is read first and Tip last. A failure on Tip leaves Tip at 0
                        // while the code and kind are filled, and ConfigType then casts 0.
                        this.Sifra_Alfa = dr["Sifra_Alfa"].ToString();
                        this.Fk_VrstaDokument = dr["Fk_VrstaDokument"].AspToInt32();
                        this.Tip = dr["Tip"].AspToInt32();
                    }
                }
                catch
                {

                }
            }
        }

    }
}
