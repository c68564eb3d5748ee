/*
 * Lets a user edit the Cena_ values of the rows in Podaci, which are shown in gridNormativi, and
 * saves each row whose Cena_ value differs from the CenaDokument_ value stored beside it. The
 * column set compared depends on Model: the N models compare a few numbered columns, the P models
 * compare selling price, numbered, IRK and PRK columns plus Valutacija, and the PD models always
 * count as changed. DaliImaPromena only reports whether any row differs, while
 * GetPodaciZaUpisTabela1 builds the table of differing rows, ordered by Rb, that butSacuvaj_Click
 * sends to sp_UpdateKalkulacijaDokumentaStavke with the active company, language, user and Model.
 * Saving needs the grid's pending edit committed and Validacija passed first, and only a
 * successful save sets DaliPromena before closing. The other helpers work on the grid itself: one
 * picks the cell to move to after a given cell, and one shows the selected row's group, code and
 * name in EdRobnaGrupa.
 */
using System;
using System.Data;
using BazneKlase;
using System.Linq;
using System.Windows.Forms;

namespace Robno
{
    public partial class Dok6_IzmenaKalkulacijaDokumenta : BaznaForma
    {
        /// <summary>
        /// Finds the cell one row below (Red, Kolona), wrapping past the last row back to row 0. On
        /// success it returns true and fills RedIndex and KolonaIndex. When the grid has a single
        /// row it sets DaliIstiRed and picks a column in that same row instead. Any failed lookup
        /// returns false.
        /// </summary>
        private bool DajMiCelijuZaPozicioniranje(int Red, int Kolona, ref Int32 RedIndex, ref Int32 KolonaIndex, ref bool DaliIstiRed)
        {
            System.Windows.Forms.DataGridViewCell DaJeObjekat = null;
            bool Rezultat = false;
            // These are reset first, so every false return leaves them at -1, -1 and false.
            RedIndex = -1;
            KolonaIndex = -1;
            DaliIstiRed = false;
            int PostojeciIndex = -1;
            int KojaCelija = -1;
            int Redova = this.gridNormativi.Rows.Count;
            int Kolona15 = this.gridNormativi.Columns.Count;
            // An empty grid skips everything and returns false.
            if (Redova > 0)
            {
                try
                {
                    // Red and Kolona are used exactly as given. A negative Red skips the search,
                    // while an out-of-range Kolona makes the cell lookup below throw into an empty
                    // catch, so both cases end in false.
                    PostojeciIndex = Red;
                    KojaCelija = Kolona;
                }
                catch
                {
                    PostojeciIndex = -1;
                }
                if (PostojeciIndex > -1)
                {
                    // With 3 rows, Red 1 gives 2 > 1 and moves to row 2 in the same column, while
                    // Red 2 gives 2 > 2, which is false, so it falls to the wrap below.
                    if (Redova - 1 > PostojeciIndex)
                    {
                        PostojeciIndex += 1;
                        try
                        {
                            DaJeObjekat = this.gridNormativi.Rows[PostojeciIndex].Cells[KojaCelija];
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // With two or more rows, the last row wraps to row 0 and keeps column
                        // Kolona.
                        if (Redova > 1)
                        {
                            PostojeciIndex = 0;
                            try
                            {
                                DaJeObjekat = this.gridNormativi.Rows[PostojeciIndex].Cells[KojaCelija];
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            // A single row has no other row to move to. DaliIstiRed tells the
                            // caller it stays on the same row, and Kolona is ignored in favour of
                            // the leftmost column as displayed.
                            DaliIstiRed = true;
                            Int32 Kolona14 = -1;
                            try
                            {
                                // First() throws on an empty sequence when no column is editable,
                                // and the catch then leaves Kolona14 at -1.
                                Kolona14 = (from DataGridViewColumn a in this.gridNormativi.Columns.Cast<DataGridViewColumn>().Where(a => a.ReadOnly == false) orderby a.DisplayIndex select a).First().Index;
                            }
                            catch
                            {
                            }
                            // Falls back to the leftmost read-only column. The two filters
                            // together cover every column, so Kolona14 stays -1 only when the grid
                            // has no columns.
                            if (Kolona14 < 0)
                            {
                                try
                                {
                                    Kolona14 = (from DataGridViewColumn a in this.gridNormativi.Columns.Cast<DataGridViewColumn>().Where(a => a.ReadOnly == true) orderby a.DisplayIndex select a).First().Index;
                                }
                                catch
                                {
                                }
                            }
                            // PostojeciIndex is still Red here, so a Red above 0 on a one-row grid
                            // makes Rows[...] throw and the method return false.
                            if (Kolona14 > -1)
                            {
                                try
                                {
                                    DaJeObjekat = this.gridNormativi.Rows[PostojeciIndex].Cells[Kolona14];
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }
            // Indices are read back from the found cell, so they are only reported when a cell
            // really exists.
            if (DaJeObjekat != null)
            {
                RedIndex = DaJeObjekat.RowIndex;
                KolonaIndex = DaJeObjekat.ColumnIndex;
                Rezultat = true;
            }
            return Rezultat;
        }
        /// <summary>
        /// Returns the rows of Podaci whose Cena_ values differ from their CenaDokument_ values for
        /// the current Model, rebuilt through EpH_NewRow_Tabela1 into a new table. CopyToDataTable
        /// accepts only DataRow sequences, so that call yields DataRows.
        /// </summary>
        private System.Data.DataTable GetPodaciZaUpisTabela1()
        {
            // This table is returned unchanged when Model starts with neither N nor P.
            System.Data.DataTable NovaTabela = (System.Data.DataTable)BibliotekaKlasa.Class1.zzGetTabela1();
            // The query reads a copy of Podaci rather than Podaci itself.
            System.Data.DataTable TablicaKlon = this.Podaci.Copy();
            if (Model.StartsWith("N"))
            {
                // Both sides are rounded to 5 decimals with AwayFromZero before comparing, so
                // 1.000004 and 1.000000 count as equal while 1.000005 and 1.000000 count as
                // different. Only 216, 2404, 2407, 218 and 409 are compared, and 217 for N1 as
                // DaliImaPromena does, yet the saved row also carries 2405, 2406, 2408 and 2409.
                // CopyToDataTable throws InvalidOperationException when no row differs, so
                // callers should first check DaliImaPromena.
                NovaTabela = TablicaKlon.Rows.OfType<DataRow>().Where
                    (p => Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_216"]), 5, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_216"]), 5, MidpointRounding.AwayFromZero)
                         || Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_2404"]), 5, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_2404"]), 5, MidpointRounding.AwayFromZero)
                         || Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_2407"]), 5, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_2407"]), 5, MidpointRounding.AwayFromZero)
                         || Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_218"]), 5, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_218"]), 5, MidpointRounding.AwayFromZero)
                         || Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_409"]), 5, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_409"]), 5, MidpointRounding.AwayFromZero)
                         || (Model == "N1" && Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_217"]), 5, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_217"]), 5, MidpointRounding.AwayFromZero))).OrderBy(t=>t["Rb"]).Select(s => BibliotekaKlasa.Class1.EpH_NewRow_Tabela1(new 
				{
					Rb = BibliotekaKlasa.AspExt.AspToInt32(s["Rb"]),
					Fk_ZSD = BibliotekaKlasa.AspExt.AspToInt64(s["Fk_ZSD"]),
					Cena_216 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_216"]),
					Cena_2404 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_2404"]),
					Cena_2405 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_2405"]),
					Cena_2406 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_2406"]),
					Cena_2407 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_2407"]),
					Cena_2408 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_2408"]),
					Cena_2409 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_2409"]),
					Cena_218 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_218"]),
					Cena_409 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_409"]) 
				})).CopyToDataTable();
            }
            else if (Model.StartsWith("P"))
            {
                // A row is saved when any price differs or when Valutacija differs from
                // Dokument_Valutacija. Valutacija is compared here whatever DaliValutacijaStavke
                // holds. ProdajnaPDV is rounded to BrojDecimalaZaokruzenje288 places, so with 2
                // places 12.345 becomes 12.35 and equals a stored 12.35. Cena_3456 is written but
                // not compared. As in the N branch, no differing row makes CopyToDataTable throw.
                NovaTabela = TablicaKlon.Rows.OfType<DataRow>().Where
                    (p => (Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_ProdajnaPDV"]), BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_ProdajnaPDV"]), BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero)
                            || Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_1450"]), 6, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_1450"]), 6, MidpointRounding.AwayFromZero) 
                            || Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_1451"]), 6, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_1451"]), 6, MidpointRounding.AwayFromZero) 
                            || Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_1452"]), 6, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_1452"]), 6, MidpointRounding.AwayFromZero) 
                            || Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_1453"]), 6, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_1453"]), 6, MidpointRounding.AwayFromZero) 
                            || Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_586"]), 6, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_586"]), 6, MidpointRounding.AwayFromZero) 
                            || Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_587"]), 6, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_587"]), 6, MidpointRounding.AwayFromZero) 
                            || Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_IRK"]), 6, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_IRK"]), 6, MidpointRounding.AwayFromZero) 
                            || Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_PRK"]), 6, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_PRK"]), 6, MidpointRounding.AwayFromZero) 
                            || Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["Cena_ProdajnaBezPDV"]), 6, MidpointRounding.AwayFromZero) != Math.Round(BibliotekaKlasa.AspExt.AspToDecimal(p["CenaDokument_ProdajnaBezPDV"]), 6, MidpointRounding.AwayFromZero))
                         || BibliotekaKlasa.AspExt.AspToInt32(p["Valutacija"]) != BibliotekaKlasa.AspExt.AspToInt32(p["Dokument_Valutacija"])).OrderBy(t => t["Rb"])
                    .Select(s =>
                     BibliotekaKlasa.Class1.EpH_NewRow_Tabela1(new 
					{
						Rb = BibliotekaKlasa.AspExt.AspToInt32(s["Rb"]),
						Fk_ZSD = BibliotekaKlasa.AspExt.AspToInt64(s["Fk_ZSD"]),
						Cena_ProdajnaPDV = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_ProdajnaPDV"]),
						Cena_1450 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_1450"]),
						Cena_1451 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_1451"]),
						Cena_1452 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_1452"]),
						Cena_1453 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_1453"]),
						Cena_586 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_586"]),
						Cena_587 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_587"]),
						Cena_IRK = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_IRK"]),
						Cena_PRK = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_PRK"]),
						Cena_ProdajnaBezPDV = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_ProdajnaBezPDV"]),
						Cena_3456 = BibliotekaKlasa.AspExt.AspToDecimal(s["Cena_3456"]),
						Valutacija = BibliotekaKlasa.AspExt.AspToInt32(s["Valutacija"]) 
					})).CopyToDataTable();
            }
            return NovaTabela;
        }

        /// <summary>
        /// Reports whether any row of Podaci has a Cena_ value that differs from its CenaDokument_
        /// value, after the same rounding GetPodaciZaUpisTabela1 uses. Values go through
        /// meConvert2Decimal on the cell's string rather than AspToDecimal. Models starting with N
        /// other than N1, N2 and N2A, and models starting with neither N nor P, return false.
        /// </summary>
        private bool DaliImaPromena()
        {
            bool Rezultat = false;
            // PD must be tested before the general P branch, because every PD model also starts
            // with P. PD models always count as changed, without any row being read.
            if (this.Model.StartsWith("PD"))
            {
                Rezultat = true;
            }
            else if (this.Model == "N2" || this.Model == "N2A")
            {
                // Each check scans every row only while nothing has been found yet, so the first
                // differing column ends the search. An exception, such as a missing column or a
                // failed conversion, is swallowed and counts as no change for that column only.
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_216"].ToString()), 5, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_216"].ToString()), 5, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_2404"].ToString()), 5, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_2404"].ToString()), 5, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_2407"].ToString()), 5, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_2407"].ToString()), 5, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_218"].ToString()), 5, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_218"].ToString()), 5, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_409"].ToString()), 5, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_409"].ToString()), 5, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
            }
            else if (this.Model == "N1")
            {
                // N1 compares 217 where the N2 models compare 2404 and 2407.
                // GetPodaciZaUpisTabela1 handles every "N" model with the N2 column set and 217
                // for N1, so a row changed here is always in the saved table.
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_216"].ToString()), 5, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_216"].ToString()), 5, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_217"].ToString()), 5, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_217"].ToString()), 5, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_218"].ToString()), 5, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_218"].ToString()), 5, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_409"].ToString()), 5, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_409"].ToString()), 5, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
            }
            else if (this.Model.StartsWith("P"))
            {
                // The same rounding as the P branch of GetPodaciZaUpisTabela1 applies here. With 6
                // places, 1.2345674 and 1.2345670 both become 1.234567 and count as equal, while
                // 1.2345675 becomes 1.234568 and differs.
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_ProdajnaPDV"].ToString()), BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_ProdajnaPDV"].ToString()), BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_1450"].ToString()), 6, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_1450"].ToString()), 6, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_1451"].ToString()), 6, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_1451"].ToString()), 6, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_1452"].ToString()), 6, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_1452"].ToString()), 6, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_1453"].ToString()), 6, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_1453"].ToString()), 6, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_586"].ToString()), 6, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_586"].ToString()), 6, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_587"].ToString()), 6, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_587"].ToString()), 6, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_IRK"].ToString()), 6, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_IRK"].ToString()), 6, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_PRK"].ToString()), 6, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_PRK"].ToString()), 6, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (Math.Round(this.meConvert2Decimal(r["Cena_ProdajnaBezPDV"].ToString()), 6, MidpointRounding.AwayFromZero) != Math.Round(this.meConvert2Decimal(r["CenaDokument_ProdajnaBezPDV"].ToString()), 6, MidpointRounding.AwayFromZero))).Count() > 0; } catch { }
                if (!Rezultat)
                {
                    // Valutacija counts here only when DaliValutacijaStavke is set. The two values
                    // are compared as whole numbers through meConvert2Int32.
                    if (DaliValutacijaStavke) try { Rezultat = this.Podaci.Rows.Cast<System.Data.DataRow>().Where(r => (this.meConvert2Int32(r["Valutacija"].ToString()) != this.meConvert2Int32(r["Dokument_Valutacija"].ToString()))).Count() > 0; } catch { }
                }
            }
            return Rezultat;
        }
        /// <summary>
        /// Shows the first selected row's group in EdRobnaGrupa, followed by its code and name, for
        /// example "A1 : [0012] Item". Each value is trimmed.
        /// </summary>
        private void PromenaReda()
        {
            string RobnaGrupa = string.Empty;
            try
            {
                // No selected row or a null cell value throws into the empty catch, which leaves
                // the group empty and clears the text box.
                RobnaGrupa = this.gridNormativi.SelectedRows[0].Cells["kRobneGrupeLista"].Value.ToString().Trim();
            }
            catch
            {
            }
            // Code and name are added only when a group was found, so a row without a group shows
            // nothing.
            if (RobnaGrupa != string.Empty)
            {
                try
                {
                    // The += assigns only after the whole right side has been built, so a failure
                    // while reading code or name leaves just the group text.
                    RobnaGrupa += " : [" + this.gridNormativi.SelectedRows[0].Cells["kSifra_Prikaz"].Value.ToString().Trim() + "] " + this.gridNormativi.SelectedRows[0].Cells["kNaziv"].Value.ToString().Trim();
                }
                catch
                {
                }
            }
            this.EdRobnaGrupa.Text = RobnaGrupa;
        }

        /// <summary>
        /// Closes without touching DaliPromena, so nothing is written.
        /// </summary>
        private void butPonisti_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Once Validacija passes, writes the items whose prices changed (GetPodaciZaUpisTabela1)
        /// and closes; the caller then finds zDaliPromena set.
        /// </summary>
        private void butSacuvaj_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell being edited before anything is checked or read. If that
            // fails, or Validacija rejects the data, the method returns with nothing saved and the
            // form stays open.
            if (!gridNormativi.EndEdit() || !Validacija()) return;
            // GetPodaciZaUpisTabela1 runs while this parameter array is built, before the
            // procedure is called, so an exception from it means the procedure is never called.
            // The returned string is empty on success and holds the message otherwise.
            string Greska = EpControls.Data.epDataObjects.AzurirajPodatakBezGreske("sp_UpdateKalkulacijaDokumentaStavke", new object[,]
                {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@jezik_id", Europos.Init.AktivanJezik.ID },
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                    { "@Model", Model },
                    { "@Podaci", GetPodaciZaUpisTabela1() }
                });
            // On error the message is shown, the form stays open for correction, and DaliPromena
            // stays unset.
            if (Greska.Length > 0)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(Greska);
                return;
            }
            // DaliPromena is set before Close so it already holds true once the form has closed.
            DaliPromena = true;
            this.Close();
        }
    }
}
