/*
 * Declares, inside the partial form class FrmFormiranjeTrebovanjaPredlogom_NEW, a private row
 * model EpKlasaStavkaTrebovanja and a private enum enum_KojiMod. The row model is a flat set of
 * public fields. DataRowInicijalizacija fills them column by column from one DataRow, unboxing
 * each value to the exact field type. Most columns are read inside their own try/catch, so a
 * missing, null or differently typed column only sets that field to a default (0, empty string,
 * false or DateTime.MinValue). The rest are read without protection, and a failure there falls to
 * an outer catch, where Inicijalizacija resets every field. ToString builds a short "[code] name"
 * label from a filled row.
 */
using BazneKlase;
using System;
using System.Data;
using System.Windows.Forms;

namespace Robno
{
    public partial class FrmFormiranjeTrebovanjaPredlogom_NEW : BaznaForma
    {
        /// <summary>
        /// Holds one row of values as public fields named after the DataRow columns they come from.
        /// Until DataRowInicijalizacija or Inicijalizacija runs, the fields hold CLR defaults, so
        /// the string fields are null rather than empty.
        /// </summary>
        private class EpKlasaStavkaTrebovanja
        {
            /// <summary>
            /// Read with its own fallback, so a source without a Pk_Id column still loads and
            /// leaves this at 0.
            /// </summary>
            public int Pk_Id;
            /// <summary>
            /// Read without a fallback. ToString also uses it: a value of 0 or less yields an empty
            /// label.
            /// </summary>
            public int Fk_Artikal;
            public string NajprodavanijiArtikliRang;
            /// <summary>
            /// Like every decimal field here, this only loads when the column holds a boxed
            /// decimal; an int or double value fails the unbox and leaves 0.
            /// </summary>
            public Decimal AktivneOdustanice;

            //Prodaja - Podaci o artiklu
            public string Sifra_Prikaz;
            public string Naziv;

            public string Status_Prikaz;
            public string Status_Boja;

            /// <summary>
            /// JME, the commercial pack quantity and its name are all read without a fallback, so
            /// any of them being absent aborts the whole row.
            /// </summary>
            public string JME;
            public Decimal Kolicina_U_Pakovanju_Komercijalno;
            public string Naziv_Fk_St_30_Komercijalno;

            //Prodaja - Stanje zaliha
            public Decimal KolicinaLager;

            public Decimal ZaliheVP;
            public Decimal KolicinaOvaGodina_Neto;
            /// <summary>
            /// This field and the two _Upis fields after it each fall back to 0 on their own,
            /// independent of one another.
            /// </summary>
            public Decimal PredlogTrebovanja_PreZaokruzenja;
            public Decimal Predlog_Upis;
            public Decimal PredlogKom_Upis;

            public int DanaAkcijeUPeriodu;
            public string AkcijeUPerioduOpis;

            /// <summary>
            /// Falls back to 0 when the column is absent, null or not a boxed int.
            /// </summary>
            public int BrojDanaOvaGodina_OOS;
            public Decimal KEA;

            //Prodaja - Prosle godine
            public DateTime DatumOdProslaGodina1;
            public DateTime DatumDoProslaGodina1;
            /// <summary>
            /// The day counts of this group each read as boxed int and fall back to 0 separately,
            /// so one period can be partly filled while others are zero.
            /// </summary>
            public int BrojDanaProslaGodina1;
            public int BrojDanaProslaGodina_OOS1;
            public int EfektivanBrojDanaProslaGodina1;
            public Decimal KolicinaProslaGodina1;
            public int BrojDanaPodAkcijomProslaGodina1;
            public string ListaAkcijaProsla1;
            public Decimal KolicinaProslaGodina1_Neto;
            public Decimal ProsekProslaGodina1;

            public DateTime DatumOdProslaGodina2;
            public DateTime DatumDoProslaGodina2;
            public int BrojDanaProslaGodina2;
            public int BrojDanaProslaGodina_OOS2;
            public int EfektivanBrojDanaProslaGodina2;
            public Decimal KolicinaProslaGodina2;
            public int BrojDanaPodAkcijomProslaGodina2;
            public string ListaAkcijaProsla2;
            public Decimal KolicinaProslaGodina2_Neto;
            public Decimal ProsekProslaGodina2;

            //Prodaja - Ova godina
            public DateTime DatumOdOvaGodina;
            public DateTime DatumDoOvaGodina;
            /// <summary>
            /// Unlike the other day counts, BrojDanaOvaGodina is read without a fallback, so a null
            /// or absent value resets the whole row.
            /// </summary>
            public int BrojDanaOvaGodina;
            public int EfektivanBrojDanaOvaGodina;
            public Decimal KolicinaOvaGodina;
            public Decimal ProsekOvaGodina;

            //Prodaja - Predlog trebovanja
            public Decimal PredlogTrebovanja;
            public Decimal PredlogTrebovanjaKom;

            //Prodaja - Najprodavaniji
            public int RangInt;

            //Prodaja - Poslednja nabavka
            public int Fk_St_22;
            public string Naziv_Fk_St_22;
            public int Fk_St_192;
            public string Naziv_Fk_St_192;

            //Prodaja - Projekcija prodaje
            public Decimal ProsecnaProdaja_Final;
            public int BrojDanaPodAkcijomOvaGodina;
            public string ListaAkcijaOva;

            //Za filtriranje GRID 
            public Decimal Cena;
            /// <summary>
            /// The key, code and name fields of this filter block are read without fallback, so
            /// every one of these columns must be present, with non-null int keys and codes.
            /// </summary>
            public int Fk_St_30_Komercijalno;
            public int Fk_RobnaGrupa;
            public string RobneGrupeLista;
            public int Fk_Dobavljac;
            public int Sifra_Dobavljac;
            public string Naziv_Dobavljac;
            public int Fk_Proizvodjac;
            public int Sifra_Proizvodjac;
            public string Naziv_Proizvodjac;
            public int Fk_Brand;
            public int Sifra_Brand;
            public string Naziv_Brand;
            /// <summary>
            /// Only a boxed bool loads; anything else, including null, leaves false.
            /// </summary>
            public bool VodiSePoBarKodu;
            public string FabrickiBroj;
            /// <summary>
            /// Loaded together with Ean_Kod in one try, so the two are all-or-nothing.
            /// </summary>
            public int Fk_ArtikalEan;
            public string Ean_Kod;

            /// <summary>
            /// Declared short, so the column must hold a boxed Int16; an int or decimal value fails
            /// the unbox and gives 0.
            /// </summary>
            public short MarkerAkcije;

            public string ZaRangSort;

            public Decimal ProjektovanaProdaja;
            public Decimal Nedostaje;

            /// <summary>
            /// The three transport pack fields share one try, so a failure in any of them resets
            /// all three.
            /// </summary>
            public int Fk_St_30_Transportno;
            public Decimal Kolicina_U_Pakovanju_Transportno;
            public string Naziv_Fk_St_30_Transportno;

            /// <summary>
            /// Read without fallback, so this column must exist and hold a non-null int.
            /// </summary>
            public int ProblemSaProjekcijomProdaje;
            public string OpisProblemaProjekcijeProdaje;

            /// <summary>
            /// The three stock level fields and the pallet quantity each fall back to 0
            /// independently.
            /// </summary>
            public Decimal ZaliheMinOJ;
            public Decimal ZaliheOptOJ;
            public Decimal ZaliheMaxOJ;
            public Decimal Kolicina_U_Pakovanju_Paleta;
            /// <summary>
            /// The transport and pallet proposal fields and their _Upis counterparts each default
            /// to 0 separately when their column cannot be unboxed.
            /// </summary>
            public Decimal PredlogTrebovanjaTrans;
            public Decimal PredlogTrebovanjaTrans_Upis;
            public Decimal PredlogTrebovanjaPalete;
            public Decimal PredlogTrebovanjaPalete_Upis;

            /// <summary>
            /// Copies one DataRow into the fields in declaration order, with two layers of error
            /// handling. Each field in an inner try/catch takes its default on any exception.
            /// Fields read outside an inner try throw to the outer catch, which calls
            /// Inicijalizacija and discards everything read so far. Example: if Fk_St_22 is DBNull,
            /// the int unbox throws, and Fk_Artikal and Naziv, already set from the row, go back to
            /// 0 and empty.
            /// </summary>
            private void DataRowInicijalizacija(DataRow red)
            {
                // The outer try is what makes the unprotected reads all-or-nothing for the whole
                // row.
                try
                {
                    try
                    {
                        // An absent column throws ArgumentException and a DBNull throws
                        // InvalidCastException; the bare catch handles both the same way.
                        Pk_Id = (int)red["Pk_Id"];
                    }
                    catch
                    {
                        Pk_Id = 0;
                    }

                    // No inner try here: an absent or null Fk_Artikal sends control straight to
                    // Inicijalizacija.
                    Fk_Artikal = (int)red["Fk_Artikal"];

                    try
                    {
                        // DBNull.ToString() returns an empty string, so this catch only fires when
                        // the column is absent.
                        NajprodavanijiArtikliRang = red["NajprodavanijiArtikliRang"].ToString().Trim();
                    }
                    catch
                    {
                        NajprodavanijiArtikliRang = string.Empty;
                    }

                    try
                    {
                        // A boxed value must be unboxed to its exact type, so a column typed as
                        // anything other than decimal ends in the catch and stores 0.
                        AktivneOdustanice = (Decimal)red["AktivneOdustanice"];
                    }
                    catch
                    {
                        AktivneOdustanice = 0;
                    }

                    try
                    {
                        Sifra_Prikaz = red["Sifra_Prikaz"].ToString().Trim();
                    }
                    catch
                    {
                        Sifra_Prikaz = String.Empty;
                    }
                    // Naziv is unprotected, but as a string read it survives DBNull as empty text;
                    // only a missing column aborts the row.
                    Naziv = red["Naziv"].ToString().Trim();

                    try
                    {
                        Status_Prikaz = red["Status_Prikaz"].ToString().Trim();
                    }
                    catch
                    {
                        Status_Prikaz = string.Empty;
                    }
                    try
                    {
                        Status_Boja = red["Status_Boja"].ToString().Trim();
                    }
                    catch
                    {
                        Status_Boja = string.Empty;
                    }
                    JME = red["JME"].ToString().Trim();
                    // The decimal unbox throws on DBNull, so a null pack quantity resets the
                    // entire row, not just this field.
                    Kolicina_U_Pakovanju_Komercijalno = (Decimal)red["Kolicina_U_Pakovanju_Komercijalno"];
                    Naziv_Fk_St_30_Komercijalno = red["Naziv_Fk_St_30_Komercijalno"].ToString().Trim();
                    try
                    {
                        KolicinaLager = (Decimal)red["KolicinaLager"];
                    }
                    catch
                    {
                        KolicinaLager = 0;
                    }

                    try
                    {
                        ZaliheVP = (Decimal)red["ZaliheVP"];
                    }
                    catch
                    {
                        ZaliheVP = 0;
                    }

                    try
                    {
                        KolicinaOvaGodina_Neto = (Decimal)red["KolicinaOvaGodina_Neto"];
                    }
                    catch
                    {
                        KolicinaOvaGodina_Neto = 0;
                    }

                    try
                    {
                        PredlogTrebovanja_PreZaokruzenja = (Decimal)red["PredlogTrebovanja_PreZaokruzenja"];
                    }
                    catch
                    {
                        PredlogTrebovanja_PreZaokruzenja = 0;
                    }

                    try
                    {
                        Predlog_Upis = (Decimal)red["Predlog_Upis"];
                    }
                    catch
                    {
                        Predlog_Upis = 0;
                    }
                    try
                    {
                        PredlogKom_Upis = (Decimal)red["PredlogKom_Upis"];
                    }
                    catch
                    {
                        PredlogKom_Upis = 0;
                    }
                    try
                    {
                        DanaAkcijeUPeriodu = (int)red["DanaAkcijeUPeriodu"];
                    }
                    catch
                    {
                        DanaAkcijeUPeriodu = 0;
                    }
                    // Unprotected string read: null becomes empty, but an absent column aborts the
                    // row.
                    AkcijeUPerioduOpis = red["AkcijeUPerioduOpis"].ToString().Trim();
                    try
                    {
                        BrojDanaOvaGodina_OOS = (int)red["BrojDanaOvaGodina_OOS"];
                    }
                    catch
                    {
                        BrojDanaOvaGodina_OOS = 0;
                    }
                    try
                    {
                        KEA = (Decimal)red["KEA"];
                    }
                    catch
                    {
                        KEA = 0;
                    }
                    try
                    {
                        // DateTime.MinValue is the fallback for every date field read in this
                        // method.
                        DatumOdProslaGodina1 = (DateTime)red["DatumOdProslaGodina1"];
                    }
                    catch
                    {
                        DatumOdProslaGodina1 = DateTime.MinValue;
                    }
                    try
                    {
                        DatumDoProslaGodina1 = (DateTime)red["DatumDoProslaGodina1"];
                    }
                    catch
                    {
                        DatumDoProslaGodina1 = DateTime.MinValue;
                    }
                    try
                    {
                        BrojDanaProslaGodina1 = (int)red["BrojDanaProslaGodina1"];
                    }
                    catch
                    {
                        BrojDanaProslaGodina1 = 0;
                    }
                    try
                    {
                        BrojDanaProslaGodina_OOS1 = (int)red["BrojDanaProslaGodina_OOS1"];
                    }
                    catch
                    {
                        BrojDanaProslaGodina_OOS1 = 0;
                    }
                    try
                    {
                        EfektivanBrojDanaProslaGodina1 = (int)red["EfektivanBrojDanaProslaGodina1"];
                    }
                    catch
                    {
                        EfektivanBrojDanaProslaGodina1 = 0;
                    }
                    try
                    {
                        KolicinaProslaGodina1 = (Decimal)red["KolicinaProslaGodina1"];
                    }
                    catch
                    {
                        KolicinaProslaGodina1 = 0;
                    }
                    try
                    {
                        BrojDanaPodAkcijomProslaGodina1 = (int)red["BrojDanaPodAkcijomProslaGodina1"];
                    }
                    catch
                    {
                        BrojDanaPodAkcijomProslaGodina1 = 0;
                    }
                    try
                    {
                        ListaAkcijaProsla1 = red["ListaAkcijaProsla1"].ToString().Trim();
                    }
                    catch
                    {
                        ListaAkcijaProsla1 = string.Empty;
                    }
                    try
                    {
                        KolicinaProslaGodina1_Neto = (Decimal)red["KolicinaProslaGodina1_Neto"];
                    }
                    catch
                    {
                        KolicinaProslaGodina1_Neto = 0;
                    }
                    try
                    {
                        ProsekProslaGodina1 = (Decimal)red["ProsekProslaGodina1"];
                    }
                    catch
                    {
                        ProsekProslaGodina1 = 0;
                    }
                    try
                    {
                        DatumOdProslaGodina2 = (DateTime)red["DatumOdProslaGodina2"];
                    }
                    catch
                    {
                        DatumOdProslaGodina2 = DateTime.MinValue;
                    }
                    try
                    {
                        DatumDoProslaGodina2 = (DateTime)red["DatumDoProslaGodina2"];
                    }
                    catch
                    {
                        DatumDoProslaGodina2 = DateTime.MinValue;
                    }
                    try
                    {
                        BrojDanaProslaGodina2 = (int)red["BrojDanaProslaGodina2"];
                    }
                    catch
                    {
                        BrojDanaProslaGodina2 = 0;
                    }
                    try
                    {
                        BrojDanaProslaGodina_OOS2 = (int)red["BrojDanaProslaGodina_OOS2"];
                    }
                    catch
                    {
                        BrojDanaProslaGodina_OOS2 = 0;
                    }
                    try
                    {
                        EfektivanBrojDanaProslaGodina2 = (int)red["EfektivanBrojDanaProslaGodina2"];
                    }
                    catch
                    {
                        EfektivanBrojDanaProslaGodina2 = 0;
                    }
                    try
                    {
                        KolicinaProslaGodina2 = (Decimal)red["KolicinaProslaGodina2"];
                    }
                    catch
                    {
                        KolicinaProslaGodina2 = 0;
                    }
                    try
                    {
                        BrojDanaPodAkcijomProslaGodina2 = (int)red["BrojDanaPodAkcijomProslaGodina2"];
                    }
                    catch
                    {
                        BrojDanaPodAkcijomProslaGodina2 = 0;
                    }
                    try
                    {
                        ListaAkcijaProsla2 = red["ListaAkcijaProsla2"].ToString().Trim();
                    }
                    catch
                    {
                        ListaAkcijaProsla2 = string.Empty;
                    }
                    try
                    {
                        KolicinaProslaGodina2_Neto = (Decimal)red["KolicinaProslaGodina2_Neto"];
                    }
                    catch
                    {
                        KolicinaProslaGodina2_Neto = 0;
                    }
                    try
                    {
                        ProsekProslaGodina2 = (Decimal)red["ProsekProslaGodina2"];
                    }
                    catch
                    {
                        ProsekProslaGodina2 = 0;
                    }
                    try
                    {
                        DatumOdOvaGodina = (DateTime)red["DatumOdOvaGodina"];
                    }
                    catch
                    {
                        DatumOdOvaGodina = DateTime.MinValue;
                    }
                    try
                    {
                        DatumDoOvaGodina = (DateTime)red["DatumDoOvaGodina"];
                    }
                    catch
                    {
                        DatumDoOvaGodina = DateTime.MinValue;
                    }
                    // Unprotected int read: null or an absent column aborts the row.
                    BrojDanaOvaGodina = (int)red["BrojDanaOvaGodina"];
                    try
                    {
                        EfektivanBrojDanaOvaGodina = (int)red["EfektivanBrojDanaOvaGodina"];
                    }
                    catch
                    {
                        EfektivanBrojDanaOvaGodina = 0;
                    }
                    try
                    {
                        KolicinaOvaGodina = (Decimal)red["KolicinaOvaGodina"];
                    }
                    catch
                    {
                        KolicinaOvaGodina = 0;
                    }
                    try
                    {
                        ProsekOvaGodina = (Decimal)red["ProsekOvaGodina"];
                    }
                    catch
                    {
                        ProsekOvaGodina = 0;
                    }
                    try
                    {
                        // The catch body is empty, so on failure the field is left unchanged; on a
                        // reused instance a stale proposal value survives.
                        this.PredlogTrebovanja = (Decimal)red["PredlogTrebovanja"];
                    }
                    catch
                    {
                    }
                    try
                    {
                        // The same applies here: a failed read leaves the previous piece count in
                        // place.
                        this.PredlogTrebovanjaKom = (Decimal)red["PredlogTrebovanjaKom"];
                    }
                    catch
                    {
                    }
                    try
                    {
                        RangInt = (int)red["RangInt"];
                    }
                    catch
                    {
                        RangInt = 0;
                    }
                    // Unprotected reads of both Fk_St_ keys and their names follow; any of the
                    // four failing resets the row.
                    Fk_St_22 = (int)red["Fk_St_22"];

                    Naziv_Fk_St_22 = red["Naziv_Fk_St_22"].ToString().Trim();

                    Fk_St_192 = (int)red["Fk_St_192"];

                    Naziv_Fk_St_192 = red["Naziv_Fk_St_192"].ToString().Trim();

                    try
                    {
                        ProsecnaProdaja_Final = (Decimal)red["ProsecnaProdaja_Final"];
                    }
                    catch
                    {
                        ProsecnaProdaja_Final = 0;
                    }
                    try
                    {
                        BrojDanaPodAkcijomOvaGodina = (int)red["BrojDanaPodAkcijomOvaGodina"];
                    }
                    catch
                    {
                        BrojDanaPodAkcijomOvaGodina = 0;
                    }
                    try
                    {
                        ListaAkcijaOva = red["ListaAkcijaOva"].ToString().Trim();
                    }
                    catch
                    {
                        ListaAkcijaOva = string.Empty;
                    }
                    try
                    {
                        // Cena alone in this block has a fallback; every key, code and name read
                        // after it, through the brand, is unprotected.
                        Cena = (Decimal)red["Cena"];
                    }
                    catch
                    {
                        Cena = 0;
                    }

                    // From here through Naziv_Brand, a single absent column or a null key or code
                    // sends the row to Inicijalizacija.
                    Fk_St_30_Komercijalno = (int)red["Fk_St_30_Komercijalno"];

                    Fk_RobnaGrupa = (int)red["Fk_RobnaGrupa"];

                    RobneGrupeLista = red["RobneGrupeLista"].ToString().Trim();

                    Fk_Dobavljac = (int)red["Fk_Dobavljac"];
                    Sifra_Dobavljac = (int)red["Sifra_Dobavljac"];
                    Naziv_Dobavljac = red["Naziv_Dobavljac"].ToString().Trim();

                    Fk_Proizvodjac = (int)red["Fk_Proizvodjac"];
                    Sifra_Proizvodjac = (int)red["Sifra_Proizvodjac"];
                    Naziv_Proizvodjac = red["Naziv_Proizvodjac"].ToString().Trim();

                    Fk_Brand = (int)red["Fk_Brand"];
                    Sifra_Brand = (int)red["Sifra_Brand"];
                    Naziv_Brand = red["Naziv_Brand"].ToString().Trim();
                    try
                    {
                        // A bool unbox, so only a boxed bool succeeds; a null leaves false.
                        VodiSePoBarKodu = (bool)red["VodiSePoBarKodu"];
                    }
                    catch
                    {
                        VodiSePoBarKodu = false;
                    }
                    try
                    {
                        FabrickiBroj = red["FabrickiBroj"].ToString().Trim();
                    }
                    catch
                    {
                        FabrickiBroj = string.Empty;
                    }
                    // Both EAN fields sit in one try. If Fk_ArtikalEan loads but Ean_Kod is
                    // absent, the catch also puts Fk_ArtikalEan back to 0.
                    try
                    {
                        Fk_ArtikalEan = (int)red["Fk_ArtikalEan"];
                        Ean_Kod = red["Ean_Kod"].ToString().Trim();
                    }
                    catch
                    {
                        Fk_ArtikalEan = 0;
                        Ean_Kod = string.Empty;
                    }
                    try
                    {
                        // The unbox succeeds only for a boxed Int16; an Int32 column value throws
                        // here and leaves 0.
                        MarkerAkcije = (short)red["MarkerAkcije"];
                    }
                    catch
                    {
                        MarkerAkcije = 0;
                    }
                    try
                    {
                        ZaRangSort = red["ZaRangSort"].ToString().Trim();
                    }
                    catch
                    {
                        ZaRangSort = string.Empty;
                    }
                    try
                    {
                        ProjektovanaProdaja = (Decimal)red["ProjektovanaProdaja"];
                    }
                    catch
                    {
                        ProjektovanaProdaja = 0;
                    }
                    try
                    {
                        Nedostaje = (Decimal)red["Nedostaje"];
                    }
                    catch
                    {
                        Nedostaje = 0;
                    }
                    // Key, quantity and name are all-or-nothing: if the quantity column is absent,
                    // the key already read is reset to 0 as well.
                    try
                    {
                        Fk_St_30_Transportno = (int)red["Fk_St_30_Transportno"];
                        Kolicina_U_Pakovanju_Transportno = (decimal)red["Kolicina_U_Pakovanju_Transportno"];
                        Naziv_Fk_St_30_Transportno = red["Naziv_Fk_St_30_Transportno"].ToString().Trim();
                    }
                    catch
                    {
                        Fk_St_30_Transportno = 0;
                        Kolicina_U_Pakovanju_Transportno = 0;
                        Naziv_Fk_St_30_Transportno = string.Empty;
                    }

                    // Unprotected reads of the projection problem code and text; an absent column
                    // or a null code resets the row.
                    ProblemSaProjekcijomProdaje = (int)red["ProblemSaProjekcijomProdaje"];

                    OpisProblemaProjekcijeProdaje = red["OpisProblemaProjekcijeProdaje"].ToString().Trim();
                    // From here to the end, each field has its own fallback of 0, so these columns
                    // are optional.
                    try
                    {
                        ZaliheMinOJ = (decimal)red["ZaliheMinOJ"];
                    }
                    catch
                    {
                        ZaliheMinOJ = 0;
                    }
                    try
                    {
                        ZaliheOptOJ = (decimal)red["ZaliheOptOJ"];
                    }
                    catch
                    {
                        ZaliheOptOJ = 0;
                    }
                    try
                    {
                        ZaliheMaxOJ = (decimal)red["ZaliheMaxOJ"];
                    }
                    catch
                    {
                        ZaliheMaxOJ = 0;
                    }
                    try
                    {
                        Kolicina_U_Pakovanju_Paleta = (decimal)red["Kolicina_U_Pakovanju_Paleta"];
                    }
                    catch
                    {
                        Kolicina_U_Pakovanju_Paleta = 0;
                    }

                    try
                    {
                        PredlogTrebovanjaTrans = (decimal)red["PredlogTrebovanjaTrans"];
                    }
                    catch
                    {
                        PredlogTrebovanjaTrans = 0;
                    }
                    try
                    {
                        PredlogTrebovanjaTrans_Upis = (decimal)red["PredlogTrebovanjaTrans_Upis"];
                    }
                    catch
                    {
                        PredlogTrebovanjaTrans_Upis = 0;
                    }

                    try
                    {
                        PredlogTrebovanjaPalete = (decimal)red["PredlogTrebovanjaPalete"];
                    }
                    catch
                    {
                        PredlogTrebovanjaPalete = 0;
                    }
                    try
                    {
                        PredlogTrebovanjaPalete_Upis = (decimal)red["PredlogTrebovanjaPalete_Upis"];
                    }
                    catch
                    {
                        PredlogTrebovanjaPalete_Upis = 0;
                    }
                }
                catch
                {
                    // Runs after an unprotected read fails, replacing every value already copied
                    // from the row with its default.
                    Inicijalizacija();
                }
            }

            /// <summary>
            /// Sets every field to a neutral default: 0 for numbers, empty (not null) for strings,
            /// false for the bool and DateTime.MinValue for dates. It serves as the recovery path
            /// of DataRowInicijalizacija, so a failed row looks the same as an empty one.
            /// </summary>
            private void Inicijalizacija()
            {
                Pk_Id = 0;
                Fk_Artikal = 0;
                NajprodavanijiArtikliRang = string.Empty;
                AktivneOdustanice = 0;
                Sifra_Prikaz = string.Empty;
                Naziv = string.Empty;
                Status_Prikaz = string.Empty;
                Status_Boja = string.Empty;
                JME = string.Empty;
                Kolicina_U_Pakovanju_Komercijalno = 0;
                Naziv_Fk_St_30_Komercijalno = string.Empty;
                KolicinaLager = 0;
                ZaliheVP = 0;
                KolicinaOvaGodina_Neto = 0;
                PredlogTrebovanja_PreZaokruzenja = 0;
                Predlog_Upis = 0;
                PredlogKom_Upis = 0;
                DanaAkcijeUPeriodu = 0;
                AkcijeUPerioduOpis = string.Empty;
                BrojDanaOvaGodina_OOS = 0;
                KEA = 0;
                DatumOdProslaGodina1 = DateTime.MinValue;
                DatumDoProslaGodina1 = DateTime.MinValue;
                BrojDanaProslaGodina1 = 0;
                BrojDanaProslaGodina_OOS1 = 0;
                EfektivanBrojDanaProslaGodina1 = 0;
                KolicinaProslaGodina1 = 0;
                BrojDanaPodAkcijomProslaGodina1 = 0;
                ListaAkcijaProsla1 = string.Empty;
                KolicinaProslaGodina1_Neto = 0;
                ProsekProslaGodina1 = 0;
                DatumOdProslaGodina2 = DateTime.MinValue;
                DatumDoProslaGodina2 = DateTime.MinValue;
                BrojDanaProslaGodina2 = 0;
                BrojDanaProslaGodina_OOS2 = 0;
                EfektivanBrojDanaProslaGodina2 = 0;
                KolicinaProslaGodina2 = 0;
                BrojDanaPodAkcijomProslaGodina2 = 0;
                ListaAkcijaProsla2 = string.Empty;
                KolicinaProslaGodina2_Neto = 0;
                ProsekProslaGodina2 = 0;
                DatumOdOvaGodina = DateTime.MinValue;
                DatumDoOvaGodina = DateTime.MinValue;
                BrojDanaOvaGodina = 0;
                EfektivanBrojDanaOvaGodina = 0;
                KolicinaOvaGodina = 0;
                ProsekOvaGodina = 0;
                // This reset is the only path in this class that forces PredlogTrebovanja back to
                // 0, since its read has an empty catch.
                this.PredlogTrebovanja = 0;
                PredlogTrebovanjaKom = 0;
                RangInt = 0;
                Fk_St_22 = 0;
                Naziv_Fk_St_22 = string.Empty;
                Fk_St_192 = 0;
                Naziv_Fk_St_192 = string.Empty;
                ProsecnaProdaja_Final = 0;
                BrojDanaPodAkcijomOvaGodina = 0;
                ListaAkcijaOva = string.Empty;
                Cena = 0;
                Fk_St_30_Komercijalno = 0;
                Fk_RobnaGrupa = 0;
                RobneGrupeLista = string.Empty;
                Fk_Dobavljac = 0;
                Sifra_Dobavljac = 0;
                Naziv_Dobavljac = string.Empty;
                Fk_Proizvodjac = 0;
                Sifra_Proizvodjac = 0;
                Naziv_Proizvodjac = string.Empty;
                Fk_Brand = 0;
                Sifra_Brand = 0;
                Naziv_Brand = string.Empty;
                VodiSePoBarKodu = false;
                FabrickiBroj = string.Empty;
                Fk_ArtikalEan = 0;
                Ean_Kod = string.Empty;
                MarkerAkcije = 0;
                ZaRangSort = string.Empty;
                ProjektovanaProdaja = 0;
                Nedostaje = 0;
                Fk_St_30_Transportno = 0;
                Kolicina_U_Pakovanju_Transportno = 0;
                Naziv_Fk_St_30_Transportno = string.Empty;
                ProblemSaProjekcijomProdaje = 0;
                OpisProblemaProjekcijeProdaje = string.Empty;
                ZaliheMinOJ = 0;
                ZaliheOptOJ = 0;
                ZaliheMaxOJ = 0;
                Kolicina_U_Pakovanju_Paleta = 0;
                PredlogTrebovanjaTrans = 0;
                PredlogTrebovanjaTrans_Upis = 0;
                PredlogTrebovanjaPalete = 0;
                PredlogTrebovanjaPalete_Upis = 0;
            }
            /// <summary>
            /// Builds the display label from the code and name. Example: Fk_Artikal 42,
            /// Sifra_Prikaz "1001" and Naziv "Item" give "[1001] Item". With Fk_Artikal 0, as after
            /// a reset, the result is an empty string.
            /// </summary>
            public override string ToString()
            {
                string rezultat = string.Empty;

                // The guard keys only on Fk_Artikal, so a positive id with an empty code still
                // yields "[] " plus the name.
                if (this.Fk_Artikal > 0)
                {
                    rezultat = "[" + this.Sifra_Prikaz + "] " + this.Naziv;
                }

                return rezultat;
            }
        }

        /// <summary>
        /// Lists three states with explicit values 0, 1 and 2, so an int cast to this enum maps by
        /// those numbers.
        /// </summary>
        private enum enum_KojiMod
        {
            Unos_Podataka = 0,
            Unos_Filtera = 1,
            Ucitan_Dokument = 2,
        }
    }
}
