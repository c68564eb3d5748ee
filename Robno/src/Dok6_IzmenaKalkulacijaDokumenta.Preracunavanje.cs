/*
 * Recalculates one row of the document table Podaci after a cell edit, then refreshes the form's
 * total fields. Model picks the formulas: "N1", "N2" and "N2A" rework purchase prices, excise and
 * PDV, and any Model starting with "P" reworks selling prices and discounts, with KojaKlasa and
 * Fk_St_559 choosing the variant. The row found by Fk_ZSD is copied into local decimals. The
 * branch for the edited column rebuilds the dependent values. Only if every check passes are they
 * written back and committed, and the next grid cell is reported through the ref outputs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using BazneKlase;
using Albeno.Windows.Controls.GalromexDialogs;

namespace Robno
{
    public partial class Dok6_IzmenaKalkulacijaDokumenta : BaznaForma
    {
        /// <summary>
        /// Returns true when the edit passed every check, and false after at least one error
        /// message. Red and Kolona are the edited grid cell, NazivKolone is its grid column name
        /// (such as "kCena_216"), Fk_ZSD is the ZSDID of the row and Broj is the new value. With
        /// SamoProvera set, values are computed and checked and the next cell is found, but the row
        /// and grid are left as they were. The three ref arguments are reset at the start. They
        /// receive what DajMiCelijuZaPozicioniranje hands back only when the checks pass.
        /// </summary>
        private bool Preracunavanje(int Red, int Kolona, 
            string NazivKolone, long Fk_ZSD, decimal Broj, 
            bool SamoProvera, ref bool DaliZadnjiRed, 
            ref int RedZaPozicioniranje, ref int KolonaZaPozicioniranje)
        {
            // Single success flag for the whole call. Every failed check sets it to false and
            // shows a message through PorukaDlg, and nothing sets it back to true. More than one
            // message can therefore appear in one call when several checks fail. It gates the row
            // write-back, the cell positioning and the refresh of the totals.
            bool ret = true;

            // Raised before any row value or grid cell is changed below and lowered only at the
            // end of the method, just before the return, so it stays set for the whole
            // recalculation.
            Zabrana_preracunavanja = true;
            // The ref outputs start as no cell (-1, -1) and not the last row. They keep these
            // values when a check fails, when the row is not found or when there is no column
            // name, and are filled only on the success path further down.
            RedZaPozicioniranje = -1;
            KolonaZaPozicioniranje = -1;
            DaliZadnjiRed = false;

            // Only the "P" branch sets this, from a Model starting with "PD". In the "N" models it
            // stays false and nothing reads it.
            bool DaliJeDeviznoDokumentat = false;

            // Purchase-side models. In all three, ProizvodjackaCena, ProizvodjackaCenaBezPDV,
            // StopaUcescaZaObracunPP, StopaPDV and StopaIRUC enter the formulas as percentages,
            // while FakturnaCena, NabavnaCena, Akcize and the PDV amounts are per-unit amounts. An
            // edit to any of them is pushed along the chain from FakturnaCena through the
            // deductions to NabavnaCena, then to PDV and finally to the margin.
            if (Model == "N1" || Model == "N2" || Model == "N2A")
            {
                #region Normativi
                #region Izmena jedne celije moze da ponovo preracuna celu slogu
                // An empty NazivKolone skips the row recalculation entirely, but ret stays true,
                // so the totals further down are still recomputed. A call with an empty column
                // name therefore only refreshes the summary fields.
                if (NazivKolone != string.Empty)
                {
                    // A key of zero or less likewise skips the row step and leaves ret true, so
                    // again only the totals are refreshed.
                    if (Fk_ZSD > 0)
                    {
                        DataRow Slog = null;
                        // First() throws when no row has this ZSDID, and Convert.ToInt64 throws
                        // when a ZSDID text met before the match is not a whole number. The empty
                        // catch turns either case into Slog == null, so the edit is dropped
                        // without a message while ret stays true. If several rows share the key,
                        // the first in table order is used.
                        try
                        {
                            Slog = (from r in Podaci.Rows.Cast<DataRow>()
                                    where Convert.ToInt64(r["ZSDID"].ToString()) == Fk_ZSD
                                    select r).First();
                        }
                        catch { }

                        // The row was found. All work below happens on local copies, and the row
                        // itself is touched only in the write-back block, after every check has
                        // passed.
                        if (Slog != null)
                        {
                            // Each field is read through its text form with meConvert2Decimal. The
                            // local names pair with the column suffixes: Cena_216 holds
                            // FakturnaCena, Cena_217 ProizvodjackaCena, Cena_218 NabavnaCena,
                            // Cena_275 Akcize and Cena_409 StopaPDV, and the same pairing is used
                            // when the values are written back.
                            decimal FakturnaCena = meConvert2Decimal(Slog["Cena_216"].ToString());
                            decimal ProizvodjackaCena = meConvert2Decimal(Slog["Cena_217"].ToString());
                            decimal NabavnaCena = meConvert2Decimal(Slog["Cena_218"].ToString());
                            decimal Akcize = meConvert2Decimal(Slog["Cena_275"].ToString());
                            decimal StopaPDV = meConvert2Decimal(Slog["Cena_409"].ToString());
                            decimal PDVIzNabavne = meConvert2Decimal(Slog["Cena_410"].ToString());
                            decimal NabavnaCenaSaPDV = meConvert2Decimal(Slog["Cena_411"].ToString());
                            decimal ProizvodjackaCenaBezPDV = meConvert2Decimal(Slog["Cena_2404"].ToString());
                            decimal UcescePP = meConvert2Decimal(Slog["Cena_2405"].ToString());
                            decimal FakturnaBezUcesca = meConvert2Decimal(Slog["Cena_2406"].ToString());
                            decimal StopaUcescaZaObracunPP = meConvert2Decimal(Slog["Cena_2407"].ToString());
                            decimal UcesceZaObracunPPX = meConvert2Decimal(Slog["Cena_2408"].ToString());
                            decimal NabavnaBezUcesca = meConvert2Decimal(Slog["Cena_2409"].ToString());
                            // UG is read from Cena_220. When DaliImamAkcizu is true, the
                            // percentage deductions below are taken from FakturnaCena - UG instead
                            // of FakturnaCena, and the reverse formulas divide by that same
                            // difference.
                            decimal UG = meConvert2Decimal(Slog["Cena_220"].ToString());
                            decimal ProdajnaCenaBezPDV = meConvert2Decimal(Slog["Cena_ProdajnaBezPDV"].ToString());
                            decimal IznosIRUC = meConvert2Decimal(Slog["Cena_IRUC"].ToString());
                            decimal StopaIRUC = meConvert2Decimal(Slog["Cena_PRUC"].ToString());
                            // The four Vrednost_* fields are row totals. Only the "N2A" cases
                            // recompute them, as the unit amount times Kolicina. In "N1" and "N2"
                            // they are written back exactly as they were read.
                            decimal InabavnaVrednost = meConvert2Decimal(Slog["Vrednost_218"].ToString());
                            decimal IakciznaVrednost = meConvert2Decimal(Slog["Vrednost_275"].ToString());
                            decimal ISaPDVNabavnaVrednost = meConvert2Decimal(Slog["Vrednost_410"].ToString());
                            decimal IProdajnaSaPDVVrednost = meConvert2Decimal(Slog["Vrednost_411"].ToString());

                            // Kolicina turns unit amounts into the Vrednost_* totals in "N2A". It
                            // is also the divisor when a total is typed into kVrednost_218 or
                            // kVrednost_275, which is why those two cases reject a zero quantity.
                            decimal Kolicina = meConvert2Decimal(Slog["Kolicina"].ToString());


                            // Model "N1": a single deduction, Akcize, sits between FakturnaCena
                            // and NabavnaCena, and ProizvodjackaCena is its percentage.
                            if (Model == "N1")
                            {
                                // Only the listed grid columns change anything. For any other
                                // NazivKolone the locals keep the values read from the row, and
                                // the write-back stores those same values again.
                                switch (NazivKolone)
                                {
                                    // Invoice price edited: Akcize and NabavnaCena follow from it.
                                    // Example without excise: FakturnaCena 100 and
                                    // ProizvodjackaCena 10 give Akcize 10 and NabavnaCena 90. With
                                    // DaliImamAkcizu and UG 20 the base is 80, so Akcize is 8 and
                                    // NabavnaCena is 92.
                                    case "kCena_216":
                                        FakturnaCena = Broj;
                                        // Akcize is rounded to 8 decimals with midpoints away from
                                        // zero. The literal 100.000000M and its variants below
                                        // with more or fewer zeros all have the value 100.
                                        if (DaliImamAkcizu) Akcize = Math.Round(((FakturnaCena - UG) * ProizvodjackaCena) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        else Akcize = Math.Round((FakturnaCena * ProizvodjackaCena) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        NabavnaCena = FakturnaCena - Akcize;
                                        // The checks run after the new values are computed. A
                                        // non-positive FakturnaCena is reported first, and only
                                        // otherwise a non-positive NabavnaCena. A failure here
                                        // skips the PDV and margin lines, and the row is not
                                        // written because the write-back needs ret.
                                        if (FakturnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za fakturnu cenu !");
                                        }
                                        else if (NabavnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za nabavnu cenu !");
                                        }
                                        else
                                        {
                                            // PDV is charged on NabavnaCena. With NabavnaCena 90
                                            // and StopaPDV 20, PDVIzNabavne is 18 and
                                            // NabavnaCenaSaPDV is 108.
                                            PDVIzNabavne = (NabavnaCena * StopaPDV) / 100.0000000M;
                                            NabavnaCenaSaPDV = NabavnaCena + PDVIzNabavne;
                                            // Margin against ProdajnaCenaBezPDV, which the
                                            // purchase-side cases never change. With
                                            // ProdajnaCenaBezPDV 120 and NabavnaCena 90, IznosIRUC
                                            // is 30 and StopaIRUC is 30 / 90 × 100 = 33.33333333
                                            // after rounding. The division is reached only when
                                            // NabavnaCena > 0, which the else-if above ensures. A
                                            // selling price below NabavnaCena gives a negative
                                            // margin, and that is accepted.
                                            IznosIRUC = ProdajnaCenaBezPDV - NabavnaCena;
                                            StopaIRUC = Math.Round((IznosIRUC / NabavnaCena) * 100.0000000M, 8, MidpointRounding.AwayFromZero);
                                        }
                                        break;
                                    // Percentage edited. This runs the same chain as kCena_216,
                                    // keeping FakturnaCena and replacing ProizvodjackaCena with
                                    // Broj. A new percentage therefore moves Akcize and
                                    // NabavnaCena and, through them, the PDV and margin figures.
                                    case "kCena_217":
                                        ProizvodjackaCena = Broj;
                                        if (DaliImamAkcizu) Akcize = Math.Round(((FakturnaCena - UG) * ProizvodjackaCena) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        else Akcize = Math.Round((FakturnaCena * ProizvodjackaCena) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        NabavnaCena = FakturnaCena - Akcize;
                                        if (FakturnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za fakturnu cenu !");
                                        }
                                        else if (NabavnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za nabavnu cenu !");
                                        }
                                        else
                                        {
                                            PDVIzNabavne = (NabavnaCena * StopaPDV) / 100.0000000M;
                                            NabavnaCenaSaPDV = NabavnaCena + PDVIzNabavne;
                                            IznosIRUC = ProdajnaCenaBezPDV - NabavnaCena;
                                            StopaIRUC = Math.Round((IznosIRUC / NabavnaCena) * 100.0000000M, 8, MidpointRounding.AwayFromZero);
                                        }
                                        break;
                                    // Purchase price edited, so the chain runs backwards. Akcize
                                    // becomes the gap to FakturnaCena, and ProizvodjackaCena is
                                    // recovered as its percentage. Example: FakturnaCena 100 and
                                    // NabavnaCena 92 give Akcize 8 and ProizvodjackaCena 8. With
                                    // DaliImamAkcizu and UG 20 it is 8 / 80 × 100 = 10, the
                                    // inverse of the kCena_216 example.
                                    case "kCena_218":
                                        NabavnaCena = Broj;
                                        Akcize = FakturnaCena - NabavnaCena;
                                        if (FakturnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za fakturnu cenu !");
                                        }
                                        else if (NabavnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za nabavnu cenu !");
                                        }
                                        else
                                        {
                                            if (DaliImamAkcizu)
                                            {
                                                // A zero FakturnaCena - UG would be a division by
                                                // zero, so it is reported instead. The PDV and
                                                // margin lines after this still run, but ret is
                                                // already false and nothing is stored. Without
                                                // excise the divisor is FakturnaCena, which the
                                                // first check has already shown to be positive.
                                                if (FakturnaCena - UG != 0) ProizvodjackaCena = Math.Round(Akcize / (FakturnaCena - UG) * 100.0000000M, 8, MidpointRounding.AwayFromZero);
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna proizvođačka cena !");
                                                }
                                            }
                                            else
                                                ProizvodjackaCena = Math.Round(Akcize / FakturnaCena * 100.0000000M, 8, MidpointRounding.AwayFromZero);
                                            // With a valid percentage, PDV and margin are
                                            // refreshed from the new NabavnaCena exactly as in the
                                            // forward cases.
                                            PDVIzNabavne = (NabavnaCena * StopaPDV) / 100.0000000M;
                                            NabavnaCenaSaPDV = NabavnaCena + PDVIzNabavne;
                                            IznosIRUC = ProdajnaCenaBezPDV - NabavnaCena;
                                            StopaIRUC = Math.Round((IznosIRUC / NabavnaCena) * 100.0000000M, 8, MidpointRounding.AwayFromZero);
                                        }
                                        break;
                                    // PDV rate edited. Only the two PDV fields change, computed
                                    // from the NabavnaCena read from the row. Zero is accepted, a
                                    // negative rate is rejected, and no upper bound is checked.
                                    // The margin fields keep the values read.
                                    case "kCena_409":
                                        StopaPDV = Broj;
                                        if (StopaPDV < 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za % PDV-a !");
                                        }
                                        else
                                        {
                                            PDVIzNabavne = (NabavnaCena * StopaPDV) / 100.0000000M;
                                            NabavnaCenaSaPDV = NabavnaCena + PDVIzNabavne;
                                        }
                                        break;
                                }
                            }
                            else if (Model == "N2")
                            {
                                // Model "N2": two deductions in a row. UcescePP is
                                // ProizvodjackaCenaBezPDV percent of FakturnaCena (or of
                                // FakturnaCena - UG), and UcesceZaObracunPPX is
                                // StopaUcescaZaObracunPP percent of what remains. Akcize is their
                                // sum, and NabavnaCena is what is left after both.
                                switch (NazivKolone)
                                {
                                    case "kCena_216":
                                        FakturnaCena = Broj;
                                        // Example without excise: FakturnaCena 100,
                                        // ProizvodjackaCenaBezPDV 5 and StopaUcescaZaObracunPP 2
                                        // give UcescePP 5, FakturnaBezUcesca 95,
                                        // UcesceZaObracunPPX 1.9, Akcize 6.9 and NabavnaCena 93.1.
                                        // With DaliImamAkcizu and UG 20 they give UcescePP 4,
                                        // FakturnaBezUcesca 96, UcesceZaObracunPPX 1.92, Akcize
                                        // 5.92 and NabavnaCena 94.08.
                                        if (DaliImamAkcizu) UcescePP = Math.Round(((FakturnaCena - UG) * ProizvodjackaCenaBezPDV) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        else UcescePP = Math.Round((FakturnaCena * ProizvodjackaCenaBezPDV) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        FakturnaBezUcesca = FakturnaCena - UcescePP;
                                        // The second stage is taken from FakturnaBezUcesca,
                                        // neither from FakturnaCena nor reduced by UG, so the two
                                        // percentages compound rather than add.
                                        UcesceZaObracunPPX = Math.Round((FakturnaBezUcesca * StopaUcescaZaObracunPP) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        Akcize = UcescePP + UcesceZaObracunPPX;
                                        NabavnaBezUcesca = FakturnaBezUcesca - UcesceZaObracunPPX;
                                        // NabavnaBezUcesca and NabavnaCena hold the same value in
                                        // this model, and both columns are written back.
                                        NabavnaCena = NabavnaBezUcesca;
                                        if (FakturnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za fakturnu cenu !");
                                        }
                                        else if (NabavnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za nabavnu cenu !");
                                        }
                                        else
                                        {
                                            if (DaliImamAkcizu)
                                            {
                                                // ProizvodjackaCena is rebuilt as the combined
                                                // percentage of both stages, here without rounding.
                                                // In the example above it is 6.9 / 100 × 100 = 6.9,
                                                // or with UG 20 it is 5.92 / 80 × 100 = 7.4. "N2"
                                                // has no case for kCena_217, so the value only
                                                // reports the total deduction rate.
                                                if (FakturnaCena - UG != 0) ProizvodjackaCena = Akcize / (FakturnaCena - UG) * 100.0000000M;
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna proizvođačka cena !");
                                                }
                                            }
                                            else
                                                ProizvodjackaCena = Akcize / FakturnaCena * 100.0000000M;
                                            PDVIzNabavne = (NabavnaCena * StopaPDV) / 100.0000000M;
                                            NabavnaCenaSaPDV = NabavnaCena + PDVIzNabavne;
                                            IznosIRUC = ProdajnaCenaBezPDV - NabavnaCena;
                                            StopaIRUC = Math.Round((IznosIRUC / NabavnaCena) * 100.0000000M, 8, MidpointRounding.AwayFromZero);
                                        }
                                        break;
                                    // Rate of the first stage edited. This is the same chain as
                                    // kCena_216, with FakturnaCena kept and the new
                                    // ProizvodjackaCenaBezPDV applied.
                                    case "kCena_2404":
                                        ProizvodjackaCenaBezPDV = Broj;
                                        if (DaliImamAkcizu) UcescePP = Math.Round(((FakturnaCena - UG) * ProizvodjackaCenaBezPDV) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        else UcescePP = Math.Round((FakturnaCena * ProizvodjackaCenaBezPDV) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        FakturnaBezUcesca = FakturnaCena - UcescePP;
                                        UcesceZaObracunPPX = Math.Round((FakturnaBezUcesca * StopaUcescaZaObracunPP) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        Akcize = UcescePP + UcesceZaObracunPPX;
                                        NabavnaBezUcesca = FakturnaBezUcesca - UcesceZaObracunPPX;
                                        NabavnaCena = NabavnaBezUcesca;
                                        if (FakturnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za fakturnu cenu !");
                                        }
                                        else if (NabavnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za nabavnu cenu !");
                                        }
                                        else
                                        {
                                            if (DaliImamAkcizu)
                                            {
                                                if (FakturnaCena - UG != 0) ProizvodjackaCena = Akcize / (FakturnaCena - UG) * 100.0000000M;
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna proizvođačka cena !");
                                                }
                                            }
                                            else
                                                ProizvodjackaCena = Akcize / FakturnaCena * 100.0000000M;
                                            PDVIzNabavne = (NabavnaCena * StopaPDV) / 100.0000000M;
                                            NabavnaCenaSaPDV = NabavnaCena + PDVIzNabavne;
                                            IznosIRUC = ProdajnaCenaBezPDV - NabavnaCena;
                                            StopaIRUC = Math.Round((IznosIRUC / NabavnaCena) * 100.0000000M, 8, MidpointRounding.AwayFromZero);
                                        }
                                        break;
                                    // Rate of the second stage edited. The same chain runs with
                                    // the new StopaUcescaZaObracunPP applied to FakturnaBezUcesca.
                                    // A zero rate makes UcesceZaObracunPPX zero and Akcize equal
                                    // to UcescePP.
                                    case "kCena_2407":
                                        StopaUcescaZaObracunPP = Broj;
                                        if (DaliImamAkcizu) UcescePP = Math.Round(((FakturnaCena - UG) * ProizvodjackaCenaBezPDV) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        else UcescePP = Math.Round((FakturnaCena * ProizvodjackaCenaBezPDV) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        FakturnaBezUcesca = FakturnaCena - UcescePP;
                                        UcesceZaObracunPPX = Math.Round((FakturnaBezUcesca * StopaUcescaZaObracunPP) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        Akcize = UcescePP + UcesceZaObracunPPX;
                                        NabavnaBezUcesca = FakturnaBezUcesca - UcesceZaObracunPPX;
                                        NabavnaCena = NabavnaBezUcesca;
                                        if (FakturnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za fakturnu cenu !");
                                        }
                                        else if (NabavnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za nabavnu cenu !");
                                        }
                                        else
                                        {
                                            if (DaliImamAkcizu)
                                            {
                                                if (FakturnaCena - UG != 0) ProizvodjackaCena = Akcize / (FakturnaCena - UG) * 100.0000000M;
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna proizvođačka cena !");
                                                }
                                            }
                                            else
                                                ProizvodjackaCena = Akcize / FakturnaCena * 100.0000000M;
                                            PDVIzNabavne = (NabavnaCena * StopaPDV) / 100.0000000M;
                                            NabavnaCenaSaPDV = NabavnaCena + PDVIzNabavne;
                                            IznosIRUC = ProdajnaCenaBezPDV - NabavnaCena;
                                            StopaIRUC = Math.Round((IznosIRUC / NabavnaCena) * 100.0000000M, 8, MidpointRounding.AwayFromZero);
                                        }
                                        break;
                                    // Purchase price edited directly in "N2". The whole gap to
                                    // FakturnaCena goes into the first stage, and the second stage
                                    // and its rate are cleared. Example: FakturnaCena 100 and
                                    // NabavnaCena 90 give Akcize and UcescePP of 10,
                                    // StopaUcescaZaObracunPP 0, and FakturnaBezUcesca and
                                    // NabavnaBezUcesca of 90.
                                    case "kCena_218":
                                        NabavnaCena = Broj;
                                        UcesceZaObracunPPX = 0;
                                        StopaUcescaZaObracunPP = 0;
                                        FakturnaBezUcesca = NabavnaBezUcesca = NabavnaCena;
                                        Akcize = FakturnaCena - NabavnaCena;
                                        UcescePP = Akcize;
                                        if (FakturnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za fakturnu cenu !");
                                        }
                                        else if (NabavnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za nabavnu cenu !");
                                        }
                                        else
                                        {
                                            if (DaliImamAkcizu)
                                            {
                                                // ProizvodjackaCenaBezPDV is recovered from the new
                                                // UcescePP. In the example it is 10 / 100 × 100 =
                                                // 10, or 10 / 80 × 100 = 12.5 with DaliImamAkcizu
                                                // and UG 20. Unlike the other percentages here, it
                                                // is rounded to 8 decimals.
                                                if (FakturnaCena - UG != 0) ProizvodjackaCenaBezPDV = Math.Round(UcescePP / (FakturnaCena - UG) * 100.0000M, 8, MidpointRounding.AwayFromZero);
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna proizvođačka cena !");
                                                }
                                            }
                                            else
                                                ProizvodjackaCenaBezPDV = Math.Round(UcescePP / FakturnaCena * 100.0000M, 8, MidpointRounding.AwayFromZero);
                                            // Since Akcize equals UcescePP in this case,
                                            // ProizvodjackaCena gets the same percentage,
                                            // unrounded. The zero-divisor case has no message of
                                            // its own here because the block above has already
                                            // reported it and cleared ret.
                                            if (DaliImamAkcizu)
                                            {
                                                if (FakturnaCena - UG != 0) ProizvodjackaCena = Akcize / (FakturnaCena - UG) * 100.0000000M;
                                            }
                                            else
                                                ProizvodjackaCena = Akcize / FakturnaCena * 100.0000000M;
                                            PDVIzNabavne = (NabavnaCena * StopaPDV) / 100.0000000M;
                                            NabavnaCenaSaPDV = NabavnaCena + PDVIzNabavne;
                                            IznosIRUC = ProdajnaCenaBezPDV - NabavnaCena;
                                            StopaIRUC = Math.Round((IznosIRUC / NabavnaCena) * 100.0000000M, 8, MidpointRounding.AwayFromZero);
                                        }
                                        break;
                                    // PDV rate edited in "N2". As in "N1", only PDVIzNabavne and
                                    // NabavnaCenaSaPDV change, and a negative rate is rejected.
                                    case "kCena_409":
                                        StopaPDV = Broj;
                                        if (StopaPDV < 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za % PDV-a !");
                                        }
                                        else
                                        {
                                            PDVIzNabavne = (NabavnaCena * StopaPDV) / 100.0000000M;
                                            NabavnaCenaSaPDV = NabavnaCena + PDVIzNabavne;
                                        }
                                        break;
                                }
                            }
                            else if (Model == "N2A")
                            {
                                // Model "N2A" uses the "N2" formulas and also keeps the Vrednost_*
                                // row totals in step. It additionally accepts totals typed into
                                // kVrednost_218 and kVrednost_275, which it turns back into unit
                                // amounts.
                                switch (NazivKolone)
                                {
                                    case "kCena_216":
                                        FakturnaCena = Broj;
                                        if (DaliImamAkcizu) UcescePP = Math.Round(((FakturnaCena - UG) * ProizvodjackaCenaBezPDV) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        else UcescePP = Math.Round((FakturnaCena * ProizvodjackaCenaBezPDV) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        FakturnaBezUcesca = FakturnaCena - UcescePP;
                                        UcesceZaObracunPPX = Math.Round((FakturnaBezUcesca * StopaUcescaZaObracunPP) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        Akcize = UcescePP + UcesceZaObracunPPX;
                                        NabavnaBezUcesca = FakturnaBezUcesca - UcesceZaObracunPPX;
                                        NabavnaCena = NabavnaBezUcesca;
                                        if (FakturnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za fakturnu cenu !");
                                        }
                                        else if (NabavnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za nabavnu cenu !");
                                        }
                                        else
                                        {
                                            if (DaliImamAkcizu)
                                            {
                                                if (FakturnaCena - UG != 0) ProizvodjackaCena = Akcize / (FakturnaCena - UG) * 100.0000000M;
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna proizvođačka cena !");
                                                }
                                            }
                                            else
                                                ProizvodjackaCena = Akcize / FakturnaCena * 100.0000000M;
                                            PDVIzNabavne = (NabavnaCena * StopaPDV) / 100.0000000M;
                                            NabavnaCenaSaPDV = NabavnaCena + PDVIzNabavne;
                                            IznosIRUC = ProdajnaCenaBezPDV - NabavnaCena;
                                            StopaIRUC = Math.Round((IznosIRUC / NabavnaCena) * 100.0000000M, 8, MidpointRounding.AwayFromZero);
                                            // Totals are the unit amounts times Kolicina. With
                                            // NabavnaCena 93.1, Akcize 6.9, StopaPDV 20 and
                                            // Kolicina 4, they become 372.4 and 27.6. PDVIzNabavne
                                            // 18.62 gives 74.48 in Vrednost_410, and
                                            // NabavnaCenaSaPDV 111.72 gives 446.88 in
                                            // Vrednost_411.
                                            InabavnaVrednost = NabavnaCena * Kolicina;
                                            IakciznaVrednost = Akcize * Kolicina;
                                            ISaPDVNabavnaVrednost = PDVIzNabavne * Kolicina;
                                            IProdajnaSaPDVVrednost = NabavnaCenaSaPDV * Kolicina;
                                        }
                                        break;
                                    case "kCena_2404":
                                        ProizvodjackaCenaBezPDV = Broj;
                                        if (DaliImamAkcizu) UcescePP = Math.Round(((FakturnaCena - UG) * ProizvodjackaCenaBezPDV) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        else UcescePP = Math.Round((FakturnaCena * ProizvodjackaCenaBezPDV) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        FakturnaBezUcesca = FakturnaCena - UcescePP;
                                        UcesceZaObracunPPX = Math.Round((FakturnaBezUcesca * StopaUcescaZaObracunPP) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        Akcize = UcescePP + UcesceZaObracunPPX;
                                        NabavnaBezUcesca = FakturnaBezUcesca - UcesceZaObracunPPX;
                                        NabavnaCena = NabavnaBezUcesca;
                                        if (FakturnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za fakturnu cenu !");
                                        }
                                        else if (NabavnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za nabavnu cenu !");
                                        }
                                        else
                                        {
                                            if (DaliImamAkcizu)
                                            {
                                                if (FakturnaCena - UG != 0) ProizvodjackaCena = Akcize / (FakturnaCena - UG) * 100.0000000M;
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna proizvođačka cena !");
                                                }
                                            }
                                            else
                                                ProizvodjackaCena = Akcize / FakturnaCena * 100.0000000M;
                                            PDVIzNabavne = (NabavnaCena * StopaPDV) / 100.0000000M;
                                            NabavnaCenaSaPDV = NabavnaCena + PDVIzNabavne;
                                            IznosIRUC = ProdajnaCenaBezPDV - NabavnaCena;
                                            StopaIRUC = Math.Round((IznosIRUC / NabavnaCena) * 100.0000000M, 8, MidpointRounding.AwayFromZero);
                                            InabavnaVrednost = NabavnaCena * Kolicina;
                                            IakciznaVrednost = Akcize * Kolicina;
                                            ISaPDVNabavnaVrednost = PDVIzNabavne * Kolicina;
                                            IProdajnaSaPDVVrednost = NabavnaCenaSaPDV * Kolicina;
                                        }
                                        break;
                                    case "kCena_2407":
                                        StopaUcescaZaObracunPP = Broj;
                                        if (DaliImamAkcizu) UcescePP = Math.Round(((FakturnaCena - UG) * ProizvodjackaCenaBezPDV) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        else UcescePP = Math.Round((FakturnaCena * ProizvodjackaCenaBezPDV) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        FakturnaBezUcesca = FakturnaCena - UcescePP;
                                        UcesceZaObracunPPX = Math.Round((FakturnaBezUcesca * StopaUcescaZaObracunPP) / 100.000000M, 8, MidpointRounding.AwayFromZero);
                                        Akcize = UcescePP + UcesceZaObracunPPX;
                                        NabavnaBezUcesca = FakturnaBezUcesca - UcesceZaObracunPPX;
                                        NabavnaCena = NabavnaBezUcesca;
                                        if (FakturnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za fakturnu cenu !");
                                        }
                                        else if (NabavnaCena <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za nabavnu cenu !");
                                        }
                                        else
                                        {
                                            if (DaliImamAkcizu)
                                            {
                                                if (FakturnaCena - UG != 0) ProizvodjackaCena = Akcize / (FakturnaCena - UG) * 100.0000000M;
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna proizvođačka cena !");
                                                }
                                            }
                                            else
                                                ProizvodjackaCena = Akcize / FakturnaCena * 100.0000000M;
                                            PDVIzNabavne = (NabavnaCena * StopaPDV) / 100.0000000M;
                                            NabavnaCenaSaPDV = NabavnaCena + PDVIzNabavne;
                                            IznosIRUC = ProdajnaCenaBezPDV - NabavnaCena;
                                            StopaIRUC = Math.Round((IznosIRUC / NabavnaCena) * 100.0000000M, 8, MidpointRounding.AwayFromZero);
                                            InabavnaVrednost = NabavnaCena * Kolicina;
                                            IakciznaVrednost = Akcize * Kolicina;
                                            ISaPDVNabavnaVrednost = PDVIzNabavne * Kolicina;
                                            IProdajnaSaPDVVrednost = NabavnaCenaSaPDV * Kolicina;
                                        }
                                        break;
                                    // Total purchase value typed in. A zero quantity is rejected
                                    // first, because the unit price is found by dividing by
                                    // Kolicina. Example: Broj 360 and Kolicina 4 give NabavnaCena
                                    // 90. The rest then follows the direct kCena_218 path of "N2",
                                    // with the second stage cleared.
                                    case "kVrednost_218":
                                        if (Kolicina != 0)
                                        {
                                            // The total keeps the typed Broj, and the later block
                                            // does not recompute InabavnaVrednost. With Broj 100
                                            // and Kolicina 3, NabavnaCena is 33.333… to decimal
                                            // precision, and multiplying it back would give
                                            // 99.999… instead of 100.
                                            InabavnaVrednost = Broj;
                                            NabavnaCena = Broj / Kolicina;
                                            UcesceZaObracunPPX = 0;
                                            StopaUcescaZaObracunPP = 0;
                                            FakturnaBezUcesca = NabavnaBezUcesca = NabavnaCena;
                                            Akcize = FakturnaCena - NabavnaCena;
                                            UcescePP = Akcize;
                                            if (FakturnaCena <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za fakturnu cenu !");
                                            }
                                            else if (NabavnaCena <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za nabavnu cenu !");
                                            }
                                            else
                                            {
                                                // In this case ProizvodjackaCenaBezPDV is divided by
                                                // FakturnaCena in both excise modes.
                                                // ProizvodjackaCena just below uses FakturnaCena -
                                                // UG when DaliImamAkcizu is true.
                                                ProizvodjackaCenaBezPDV = Math.Round(UcescePP / FakturnaCena * 100.0000M, 8, MidpointRounding.AwayFromZero);
                                                if (DaliImamAkcizu)
                                                {
                                                    if (FakturnaCena - UG != 0) ProizvodjackaCena = Akcize / (FakturnaCena - UG) * 100.0000000M;
                                                    else
                                                    {
                                                        ret = false;
                                                        PorukaDlg.PrikaziGresku("Neispravna proizvođačka cena !");
                                                    }
                                                }
                                                else
                                                    ProizvodjackaCena = Akcize / FakturnaCena * 100.0000000M;
                                                PDVIzNabavne = (NabavnaCena * StopaPDV) / 100.0000000M;
                                                NabavnaCenaSaPDV = NabavnaCena + PDVIzNabavne;
                                                IznosIRUC = ProdajnaCenaBezPDV - NabavnaCena;
                                                StopaIRUC = Math.Round((IznosIRUC / NabavnaCena) * 100.0000000M, 8, MidpointRounding.AwayFromZero);
                                                IakciznaVrednost = Akcize * Kolicina;
                                                ISaPDVNabavnaVrednost = PDVIzNabavne * Kolicina;
                                                IProdajnaSaPDVVrednost = NabavnaCenaSaPDV * Kolicina;
                                            }

                                        }
                                        else
                                        {
                                            // Zero quantity: nothing is derived and the row is not
                                            // written.
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna količina !");
                                        }
                                        break;
                                    // Total excise typed in. Akcize is Broj / Kolicina, and
                                    // NabavnaCena is what is left of FakturnaCena. Example: Broj
                                    // 40, Kolicina 4 and FakturnaCena 100 give Akcize 10 and
                                    // NabavnaCena 90. As with a direct purchase price, all of it
                                    // goes into the first stage and the second is cleared, while
                                    // IakciznaVrednost keeps the typed total.
                                    case "kVrednost_275":
                                        if (Kolicina != 0)
                                        {
                                            IakciznaVrednost = Broj;
                                            Akcize = IakciznaVrednost / Kolicina;
                                            NabavnaCena = FakturnaCena - Akcize;
                                            UcesceZaObracunPPX = 0;
                                            StopaUcescaZaObracunPP = 0;
                                            FakturnaBezUcesca = NabavnaBezUcesca = NabavnaCena;
                                            UcescePP = Akcize;
                                            if (FakturnaCena <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za fakturnu cenu !");
                                            }
                                            else if (NabavnaCena <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za nabavnu cenu !");
                                            }
                                            else
                                            {
                                                if (DaliImamAkcizu)
                                                {
                                                    // Here the first-stage percentage follows
                                                    // DaliImamAkcizu. With Akcize 10, FakturnaCena 100
                                                    // and UG 20 it is 10 / 80 × 100 = 12.5, and without
                                                    // excise it is 10.
                                                    if (FakturnaCena - UG != 0) ProizvodjackaCenaBezPDV = Math.Round(UcescePP / (FakturnaCena - UG) * 100.0000M, 8, MidpointRounding.AwayFromZero);
                                                    else
                                                    {
                                                        ret = false;
                                                        PorukaDlg.PrikaziGresku("Neispravna proizvođačka cena !");
                                                    }
                                                }
                                                else
                                                    ProizvodjackaCenaBezPDV = Math.Round(UcescePP / FakturnaCena * 100.0000M, 8, MidpointRounding.AwayFromZero);
                                                if (DaliImamAkcizu)
                                                {
                                                    if (FakturnaCena - UG != 0) ProizvodjackaCena = Akcize / (FakturnaCena - UG) * 100.0000000M;
                                                }
                                                else
                                                    ProizvodjackaCena = Akcize / FakturnaCena * 100.0000000M;
                                                PDVIzNabavne = (NabavnaCena * StopaPDV) / 100.0000000M;
                                                NabavnaCenaSaPDV = NabavnaCena + PDVIzNabavne;
                                                IznosIRUC = ProdajnaCenaBezPDV - NabavnaCena;
                                                StopaIRUC = Math.Round((IznosIRUC / NabavnaCena) * 100.0000000M, 8, MidpointRounding.AwayFromZero);
                                                InabavnaVrednost = NabavnaCena * Kolicina;
                                                ISaPDVNabavnaVrednost = PDVIzNabavne * Kolicina;
                                                IProdajnaSaPDVVrednost = NabavnaCenaSaPDV * Kolicina;
                                            }
                                        }
                                        else
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna količina !");
                                        }
                                        break;
                                    // PDV rate edited in "N2A". As in the other models the PDV
                                    // fields change, and all four totals are then recomputed from
                                    // the unit amounts, including the two that do not depend on
                                    // the rate.
                                    case "kCena_409":
                                        StopaPDV = Broj;
                                        if (StopaPDV < 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za % PDV-a !");
                                        }
                                        else
                                        {
                                            PDVIzNabavne = (NabavnaCena * StopaPDV) / 100.0000000M;
                                            NabavnaCenaSaPDV = NabavnaCena + PDVIzNabavne;
                                            InabavnaVrednost = NabavnaCena * Kolicina;
                                            IakciznaVrednost = Akcize * Kolicina;
                                            ISaPDVNabavnaVrednost = PDVIzNabavne * Kolicina;
                                            IProdajnaSaPDVVrednost = NabavnaCenaSaPDV * Kolicina;
                                        }
                                        break;
                                }
                            }
                            // Positioning and write-back run only when every check in the chosen
                            // case passed.
                            if (ret == true)
                            {
                                bool DaliZadnjiRedUGridu = false;

                                // DajMiCelijuZaPozicioniranje works from the edited cell and hands
                                // back, through the ref arguments, the cell to move to and whether
                                // the edited row is the grid's last. It runs even when SamoProvera
                                // is true, so a check-only call still tells the caller where to go
                                // next.
                                DajMiCelijuZaPozicioniranje(Red, Kolona, ref RedZaPozicioniranje, ref KolonaZaPozicioniranje, ref DaliZadnjiRedUGridu);

                                DaliZadnjiRed = DaliZadnjiRedUGridu;

                                // With SamoProvera the computed values are discarded here. The
                                // grid is not touched, and the row keeps its old values.
                                if (SamoProvera == false)
                                {
                                    try
                                    {
                                        // Ends the grid's pending cell edit before the bound row
                                        // is changed. Any exception is ignored, as with each of
                                        // the grid calls below.
                                        gridNormativi.EndEdit();
                                    }
                                    catch { }
                                    // After the last row, the current cell moves to the first
                                    // row's kSifra_Prikaz column and the grid scrolls back to the
                                    // top. Each step is wrapped on its own, so a failure in one,
                                    // for example when the grid has no rows, does not stop the
                                    // others or the write-back.
                                    if (DaliZadnjiRedUGridu == true)
                                    {
                                        try
                                        {
                                            gridNormativi.EndEdit();
                                        }
                                        catch { }
                                        try
                                        {
                                            gridNormativi.CurrentCell = gridNormativi.Rows[0].Cells["kSifra_Prikaz"];
                                        }
                                        catch { }
                                        try
                                        {
                                            gridNormativi.FirstDisplayedScrollingRowIndex = 0;
                                        }
                                        catch { }
                                        try
                                        {
                                            gridNormativi.Refresh();
                                        }
                                        catch { }
                                    }
                                    // Every field is written back, including those the edited case
                                    // did not change. Those receive the values read at the start,
                                    // as converted by meConvert2Decimal.
                                    Slog["Cena_216"] = FakturnaCena;
                                    Slog["Cena_217"] = ProizvodjackaCena;
                                    Slog["Cena_218"] = NabavnaCena;
                                    Slog["Cena_275"] = Akcize;
                                    Slog["Cena_409"] = StopaPDV;
                                    Slog["Cena_410"] = PDVIzNabavne;
                                    Slog["Cena_411"] = NabavnaCenaSaPDV;
                                    Slog["Cena_2404"] = ProizvodjackaCenaBezPDV;
                                    Slog["Cena_2405"] = UcescePP;
                                    Slog["Cena_2406"] = FakturnaBezUcesca;
                                    Slog["Cena_2407"] = StopaUcescaZaObracunPP;
                                    Slog["Cena_2408"] = UcesceZaObracunPPX;
                                    Slog["Cena_2409"] = NabavnaBezUcesca;
                                    Slog["Cena_IRUC"] = IznosIRUC;
                                    Slog["Cena_PRUC"] = StopaIRUC;
                                    Slog["Vrednost_218"] = InabavnaVrednost;
                                    Slog["Vrednost_275"] = IakciznaVrednost;
                                    Slog["Vrednost_410"] = ISaPDVNabavnaVrednost;
                                    Slog["Vrednost_411"] = IProdajnaSaPDVVrednost;

                                    // Slog.AcceptChanges commits this row. Podaci.AcceptChanges
                                    // then commits the pending changes of every row in the table,
                                    // so afterwards no row reports itself as added or modified,
                                    // and rows marked deleted are removed.
                                    Slog.AcceptChanges();
                                    Podaci.AcceptChanges();
                                }
                            }
                        }
                    }
                }
                #endregion

                #region Svaka izmena u celiji podrazumeva da su sve slogovi u tabeli preracunati na odagovarajucemodelu
                // Totals are recomputed over all rows of Podaci, not just the edited one, whenever
                // ret is still true. This includes calls where the row step was skipped or
                // SamoProvera was set. After a failed check the total fields keep their old text.
                if (ret == true)
                {
                    decimal SumaFakturna = 0.0M;
                    decimal SumaProizvodjacka = 0.0M;    
                    decimal SumaFakturnaBezUcesca = 0.0M;
                    decimal SumaUcesca = 0.0M;
                    decimal SumaNabavna = 0.0M;
                    decimal SumaStopaIRUC = 0.0M;
                    decimal SumaAkcize = 0.0M;
                    decimal SumaPDV = 0.0M;
                    decimal SumaNabavnaSaPDV = 0.0M;
                    decimal SumaProdajnCenaSaPDV = 0.0M;
                    decimal SumaKolicina = 0;

                    // Model "N1" totals, each a unit column times Kolicina summed over all rows.
                    // Cena_216 goes to edFAC, Cena_275 to ed2405_275, Cena_218 to ed218, Cena_410
                    // to Ed410, Cena_411 to ed411 and Cena_IRUC to EdIRUC. Cena_PDV_UProdaji and
                    // Cena_ProdajnaPDV are summed as stored, since this branch never changes them.
                    if (Model == "N1")
                    {
                        // An exception while evaluating a sum, such as a missing column, sets that
                        // one total to zero, and the other sums are still computed. An empty table
                        // sums to zero.
                        try { SumaFakturna = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_216"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaFakturna = 0.0M; }

                        try { SumaProizvodjacka = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_275"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaProizvodjacka = 0.0M; }

                        try { SumaNabavna = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_218"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaNabavna = 0.0M; }

                        try { SumaAkcize = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_410"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaAkcize = 0.0M; }

                        try { SumaNabavnaSaPDV = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_411"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaNabavnaSaPDV = 0.0M; }

                        try { SumaStopaIRUC = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_IRUC"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaStopaIRUC = 0.0M; }

                        try { SumaPDV = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_PDV_UProdaji"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaPDV = 0.0M; }

                        try { SumaProdajnCenaSaPDV = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_ProdajnaPDV"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaProdajnCenaSaPDV = 0.0M; }

                        // The quantity total is the plain sum of Kolicina, with no price factor.
                        try { SumaKolicina = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaProdajnCenaSaPDV = 0.0M; }

                        // prikaz
                        edFAC.Text = SumaFakturna.ToString("N2");
                        // Totals are shown with the "N2" format, which uses two decimals and the
                        // group separators of the current culture.
                        ed2405_275.Text = SumaProizvodjacka.ToString("N2");
                        // A negative total is drawn in IndianRed. Otherwise the colour is set back
                        // to Black, since a colour set by an earlier call would otherwise stay.
                        if (SumaProizvodjacka < 0) ed2405_275.ForeColor = Color.IndianRed;
                        else ed2405_275.ForeColor = Color.Black;

                        ed218.Text = SumaNabavna.ToString("N2");

                        Ed410.Text = SumaAkcize.ToString("N2");
                        ed411.Text = SumaNabavnaSaPDV.ToString("N2");
                        EdIRUC.Text = SumaStopaIRUC.ToString("N2");
                        if (SumaStopaIRUC < 0) EdIRUC.ForeColor = Color.IndianRed;
                        else EdIRUC.ForeColor = Color.Black;
                        EdPDV.Text = SumaPDV.ToString("N2");
                        edKolicina.Text = SumaKolicina.ToString("N2");
                        edProdajnaSaPDV.Text = SumaProdajnCenaSaPDV.ToString("N2");
                    }
                    else if (Model == "N2" || Model == "N2A")
                    {
                        // Models "N2" and "N2A" share one totals block. Cena_216 goes to edFAC,
                        // Cena_2405 to ed2405_275, Cena_2408 to ed2408, Cena_218 to ed218,
                        // Cena_410 to Ed410 and Cena_411 to ed411. The margin, selling PDV,
                        // quantity and selling price fields are filled as in "N1".
                        try { SumaFakturna = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_216"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaFakturna = 0.0M; }

                        try { SumaFakturnaBezUcesca = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_2405"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaFakturnaBezUcesca = 0.0M; }

                        try { SumaUcesca = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_2408"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaUcesca = 0.0M; }

                        try { SumaProizvodjacka = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_218"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaProizvodjacka = 0.0M; }


                        try { SumaNabavna = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_410"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaNabavna = 0.0M; }

                        try { SumaAkcize = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_411"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaAkcize = 0.0M; }


                        try { SumaStopaIRUC = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_IRUC"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaStopaIRUC = 0.0M; }

                        try { SumaPDV = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_PDV_UProdaji"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaPDV = 0.0M; }

                        try { SumaProdajnCenaSaPDV = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_ProdajnaPDV"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaProdajnCenaSaPDV = 0.0M; }

                        try { SumaKolicina = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaProdajnCenaSaPDV = 0.0M; }

                        // prikaz
                        edFAC.Text = SumaFakturna.ToString("N2");
                        ed2405_275.Text = SumaFakturnaBezUcesca.ToString("N2");
                        if (SumaFakturnaBezUcesca < 0) ed2405_275.ForeColor = Color.IndianRed;
                        else ed2405_275.ForeColor = Color.Black;
                        ed2408.Text = SumaUcesca.ToString("N2");
                        // ed2408 is filled only by these two models, and it gets the same
                        // negative-value colouring.
                        if (SumaUcesca < 0) ed2408.ForeColor = Color.IndianRed;
                        else ed2408.ForeColor = Color.Black;
                        ed218.Text = SumaProizvodjacka.ToString("N2");
                        Ed410.Text = SumaNabavna.ToString("N2");
                        ed411.Text = SumaAkcize.ToString("N2");
                        EdIRUC.Text = SumaStopaIRUC.ToString("N2");
                        if (SumaStopaIRUC < 0) EdIRUC.ForeColor = Color.IndianRed;
                        else EdIRUC.ForeColor = Color.Black;
                        EdPDV.Text = SumaPDV.ToString("N2");
                        edKolicina.Text = SumaKolicina.ToString("N2");
                        edProdajnaSaPDV.Text = SumaProdajnCenaSaPDV.ToString("N2");
                    }
                }
                #endregion
                #endregion
            }
            else if (Model.StartsWith("P"))
            {
                #region Prodajni cenovnik
                // Selling-price branch. A Model starting with "PD" marks a foreign-currency
                // document. The "m3" and "v3" classes reject such documents, and the totals then
                // add the foreign-currency price column.
                DaliJeDeviznoDokumentat = Model.StartsWith("PD");

                #region Izmena jedne celije moze da ponovo preracuna celu slogu
                // The selling branch looks up its row the same way, with the same silent skip when
                // the column name is empty, the key is not positive or no row matches.
                if (NazivKolone != string.Empty)
                {
                    if (Fk_ZSD > 0)
                    {
                        DataRow Slog = null;
                        try
                        {
                            Slog = (from r in Podaci.Rows.Cast<DataRow>()
                                    where Convert.ToInt64(r["ZSDID"].ToString()) == Fk_ZSD
                                    select r).First();
                        }
                        catch { }

                        if (Slog != null)
                        {
                            // DeviznaCenaCenovnik and KursDeviznaProdaja matter only when
                            // kCena_3456 is edited, where their product becomes the net selling
                            // price. That price is written back afterwards, but Kurs is not.
                            decimal DeviznaCenaCenovnik = meConvert2Decimal(Slog["Cena_3456"].ToString());
                            decimal KursDeviznaProdaja = meConvert2Decimal(Slog["Kurs"].ToString());

                            // CenaCenovnik is the list price the "v" classes discount to reach the
                            // net price, and CenaCenovnikPDV is the one the "m" classes discount
                            // to reach the price with PDV. Neither list price is written back.
                            decimal CenaCenovnik = meConvert2Decimal(Slog["Cena_Cenovnik"].ToString());
                            decimal CenaCenovnikPDV = meConvert2Decimal(Slog["Cena_CenovnikPDV"].ToString());

                            // Three discount rates in percent, Cena_1450, Cena_586 and Cena_1452,
                            // with their amounts in Cena_1451, Cena_587 and Cena_1453
                            // respectively. IznosPRK and IznosIRK hold the total rate and the
                            // total amount. The single-discount classes use only the first pair.
                            decimal IznosRabat1 = meConvert2Decimal(Slog["Cena_1450"].ToString());
                            decimal IznosRabat2 = meConvert2Decimal(Slog["Cena_586"].ToString());
                            decimal IznosRabat3 = meConvert2Decimal(Slog["Cena_1452"].ToString());
                            decimal IznosUcescePP = meConvert2Decimal(Slog["Cena_1451"].ToString());

                            decimal IznosPP = meConvert2Decimal(Slog["Cena_587"].ToString());
                            decimal IznosPoreza = meConvert2Decimal(Slog["Cena_1453"].ToString());
                            decimal IznosPRK = meConvert2Decimal(Slog["Cena_PRK"].ToString());
                            decimal IznosIRK = meConvert2Decimal(Slog["Cena_IRK"].ToString());
                            decimal ProdajnaBezPDV = meConvert2Decimal(Slog["Cena_ProdajnaBezPDV"].ToString());
                            decimal ProdajnaPDV = meConvert2Decimal(Slog["Cena_ProdajnaPDV"].ToString());

                            // Two PDV rates with different bases. StopaPDV_UProdaji is applied to
                            // an amount that already contains PDV, to take the PDV out.
                            // StopaPDVPPROdaja is applied to an amount without PDV, to add it.
                            // Both are read from the row and neither is written back.
                            decimal PDV_UProdaji = meConvert2Decimal(Slog["Cena_PDV_UProdaji"].ToString());
                            decimal StopaPDV_UProdaji = meConvert2Decimal(Slog["PreracunataStopaUProdaji"].ToString());
                            decimal StopaPDVPPROdaja = meConvert2Decimal(Slog["Cena_PPOR_Prodaja"].ToString());

                            // The selling side reads Akcize from Cena_220, and it only matters
                            // when DaliImamAkcizu is true. It is never written back here.
                            decimal Akcize = meConvert2Decimal(Slog["Cena_220"].ToString());
                            
                            // CenaZaRabat is the base for the "m" discount percentages. It starts
                            // as the list price with PDV and is replaced only for "m" classes with
                            // excise.
                            decimal CenaZaRabat = CenaCenovnikPDV;
                            if (DaliImamAkcizu)
                            {
                                // The test lowercases KojaKlasa and checks for a leading "m", so
                                // it covers "mm", "m0", "m1" and "m3" alike. Only rows with a
                                // positive Akcize are adjusted.
                                if (KojaKlasa.ToLower().StartsWith("m"))
                                {
                                    if (Akcize > 0)
                                    {
                                        // The excise is taken out of the gross list price and PDV
                                        // is put back on the rest. Example: CenaCenovnikPDV 120
                                        // and StopaPDV_UProdaji 20 give T1 = 120 - 24 = 96.
                                        // Subtracting Akcize 16 leaves 80, and with
                                        // StopaPDVPPROdaja 20 the discount base becomes 96.
                                        decimal T1 = CenaZaRabat - (CenaZaRabat * StopaPDV_UProdaji) / 100.000000000M;
                                        T1 = T1 - Akcize;
                                        // A zero T1 would make CenaZaRabat zero, and later
                                        // percentages divide by it. So it is reported and
                                        // CenaZaRabat keeps the list price. The class switch below
                                        // still runs, but with ret false nothing is stored.
                                        if (T1 == 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna MP cena sa izbijenom akcizom !");
                                        }
                                        else
                                        {
                                            CenaZaRabat = T1 + (T1 * StopaPDVPPROdaja) / 100.000000000M;
                                        }
                                    }
                                }
                            }
                            // Classes "mm", "m0" and "m1" have one discount, Cena_1450, taken from
                            // CenaZaRabat, and the price with PDV is the value that gets rounded.
                            // Every case ends the same way: net price and PDV are derived from the
                            // rounded gross, and the discount amount and rate from the gap to
                            // CenaCenovnikPDV.
                            if (KojaKlasa == "mm" || KojaKlasa == "m0" || KojaKlasa == "m1")
                            {
                                switch (NazivKolone)
                                {
                                    // Discount rate edited. Example, assuming
                                    // BrojDecimalaZaokruzenje288 is 2 and StopaPDV_UProdaji is 20:
                                    // CenaCenovnikPDV 120 and rate 10 give an amount of 12,
                                    // ProdajnaPDV 108, PDV 21.6 and net 86.4. The rate recomputed
                                    // from the amount is 10 again.
                                    case "kCena_1450":
                                        IznosRabat1 = Broj;
                                        // The list price with PDV must be positive before any
                                        // discount is taken from it.
                                        if (CenaCenovnikPDV <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika sa PDV !");
                                        }
                                        else
                                        {
                                            IznosUcescePP = (CenaZaRabat * IznosRabat1) / 100.000000M;
                                            ProdajnaPDV = CenaCenovnikPDV - IznosUcescePP;
                                            // The gross selling price is rounded to
                                            // BrojDecimalaZaokruzenje288 decimals, midpoints away
                                            // from zero, and amount and rate are then derived back
                                            // from it. For example, a rate of 10.005 gives 12.006
                                            // and ProdajnaPDV 107.994, which rounds to 107.99. The
                                            // amount becomes 12.01 and the stored rate
                                            // 10.00833333…, so rate, amount and price stay
                                            // consistent.
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            // PDV is taken out of the rounded gross with
                                            // StopaPDV_UProdaji, and the net price is what
                                            // remains.
                                            PDV_UProdaji = (ProdajnaPDV * StopaPDV_UProdaji) / 100.0000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            IznosUcescePP = CenaCenovnikPDV - ProdajnaPDV;
                                            IznosRabat1 = IznosUcescePP / CenaZaRabat * 100.000000000M;
                                            // With a single discount, the total amount and total
                                            // rate equal the first discount's.
                                            IznosIRK = IznosUcescePP;
                                            IznosPRK = IznosRabat1;
                                            // Checked after everything is derived. A non-positive
                                            // gross is reported first, and otherwise a
                                            // non-positive net.
                                            if (ProdajnaPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu sa PDV !");
                                            }
                                            else if (ProdajnaBezPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu bez PDV !");
                                            }
                                        }
                                        break;
                                    // Discount amount edited. The gross price is the list price
                                    // minus the amount, rounded, and the rate follows from the
                                    // amount. Example: CenaCenovnikPDV 120 and amount 30 give
                                    // ProdajnaPDV 90 and, with CenaZaRabat 120, a rate of 25.
                                    case "kCena_IRK":
                                        IznosUcescePP = Broj;
                                        if (CenaCenovnikPDV <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika sa PDV !");
                                        }
                                        else
                                        {
                                            ProdajnaPDV = CenaCenovnikPDV - IznosUcescePP;
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            PDV_UProdaji = (ProdajnaPDV * StopaPDV_UProdaji) / 100.0000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            IznosUcescePP = CenaCenovnikPDV - ProdajnaPDV;
                                            IznosRabat1 = IznosUcescePP / CenaZaRabat * 100.000000000M;
                                            IznosIRK = IznosUcescePP;
                                            IznosPRK = IznosRabat1;
                                            if (ProdajnaPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu sa PDV !");
                                            }
                                            else if (ProdajnaBezPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu bez PDV !");
                                            }
                                        }
                                        break;
                                    // Foreign-currency price edited. The net selling price is the
                                    // price times the rate, PDV is added with StopaPDVPPROdaja,
                                    // and the gross is rounded. Example: 10 × 117.5 gives 1175,
                                    // and with StopaPDVPPROdaja 20 the PDV is 235 and the gross
                                    // 1410. The discount is whatever gap remains to
                                    // CenaCenovnikPDV, so a price above the list gives a negative
                                    // discount.
                                    case "kCena_3456":
                                        DeviznaCenaCenovnik = Broj;
                                        ProdajnaBezPDV = DeviznaCenaCenovnik * KursDeviznaProdaja;                                        
                                        if (CenaCenovnikPDV <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika sa PDV !");
                                        }
                                        else
                                        {
                                            PDV_UProdaji = ProdajnaBezPDV * StopaPDVPPROdaja / 100.00000000000M;
                                            ProdajnaPDV = ProdajnaBezPDV + PDV_UProdaji;
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            // PDV is then taken out of the rounded gross with the
                                            // other rate. The stored net therefore follows the
                                            // gross and can differ slightly from the product
                                            // computed above.
                                            PDV_UProdaji = (ProdajnaPDV * StopaPDV_UProdaji) / 100.0000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            IznosUcescePP = CenaCenovnikPDV - ProdajnaPDV;
                                            IznosRabat1 = IznosUcescePP / CenaZaRabat * 100.000000000M;
                                            IznosIRK = IznosUcescePP;
                                            IznosPRK = IznosRabat1;
                                            if (ProdajnaPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu sa PDV !");
                                            }
                                            else if (ProdajnaBezPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu bez PDV !");
                                            }
                                        }
                                        break;
                                    // Net selling price edited. PDV is added, the gross is
                                    // rounded, and net and PDV are derived back from it, so the
                                    // stored net can differ from Broj by the rounding.
                                    case "kCena_ProdajnaBezPDV":
                                        ProdajnaBezPDV = Broj;
                                        if (CenaCenovnikPDV <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika sa PDV !");
                                        }
                                        else
                                        {
                                            PDV_UProdaji = ProdajnaBezPDV * StopaPDVPPROdaja / 100.00000000000M;
                                            ProdajnaPDV = ProdajnaBezPDV + PDV_UProdaji;
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            PDV_UProdaji = (ProdajnaPDV * StopaPDV_UProdaji) / 100.0000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            IznosUcescePP = CenaCenovnikPDV - ProdajnaPDV;
                                            IznosRabat1 = IznosUcescePP / CenaZaRabat * 100.000000000M;
                                            IznosIRK = IznosUcescePP;
                                            IznosPRK = IznosRabat1;
                                            if (ProdajnaPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu sa PDV !");
                                            }
                                            else if (ProdajnaBezPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu bez PDV !");
                                            }
                                        }
                                        break;
                                    // Gross selling price edited. Broj is rounded first, and then
                                    // PDV, net, discount amount and rate follow from it.
                                    case "kCena_ProdajnaPDV":
                                        ProdajnaPDV = Broj;
                                        if (CenaCenovnikPDV <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika sa PDV !");
                                        }
                                        else
                                        {
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            PDV_UProdaji = (ProdajnaPDV * StopaPDV_UProdaji) / 100.0000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            IznosUcescePP = CenaCenovnikPDV - ProdajnaPDV;
                                            IznosRabat1 = IznosUcescePP / CenaZaRabat * 100.000000000M;
                                            IznosIRK = IznosUcescePP;
                                            IznosPRK = IznosRabat1;
                                            if (ProdajnaPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu sa PDV !");
                                            }
                                            else if (ProdajnaBezPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu bez PDV !");
                                            }
                                        }
                                        break;
                                }
                            }
                            else if (KojaKlasa == "vv" || KojaKlasa == "v0" || KojaKlasa == "v1")
                            {
                                // Classes "vv", "v0" and "v1" have one discount, taken from the
                                // list price without PDV, less Akcize when DaliImamAkcizu is true.
                                // The net price is discounted, PDV is added to get the gross, the
                                // gross is rounded, and then net, discount amount and rate are
                                // derived back from it.
                                switch (NazivKolone)
                                {
                                    case "kCena_1450":
                                        IznosRabat1 = Broj;
                                        if (CenaCenovnik <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika !");
                                        }
                                        else
                                        {
                                            // Example: CenaCenovnik 100, Akcize 20 and rate 10
                                            // give an amount of 8 with excise (10 % of 80) and a
                                            // net of 92, and with StopaPDVPPROdaja 20 the gross is
                                            // 110.4. Without excise the amount is 10, the net 90
                                            // and the gross 108.
                                            if (DaliImamAkcizu)
                                                IznosUcescePP = ((CenaCenovnik - Akcize) * IznosRabat1) / 100.000000M;
                                            else
                                                IznosUcescePP = (CenaCenovnik * IznosRabat1) / 100.000000M;
                                            ProdajnaBezPDV = CenaCenovnik - IznosUcescePP;
                                            // PDV is added to the net with StopaPDVPPROdaja to
                                            // reach a gross that can be rounded. PDV and net are
                                            // then taken back out of that rounded gross with
                                            // StopaPDV_UProdaji.
                                            PDV_UProdaji = ProdajnaBezPDV * StopaPDVPPROdaja / 100.00000000M;
                                            ProdajnaPDV = ProdajnaBezPDV + PDV_UProdaji;
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            PDV_UProdaji = (ProdajnaPDV * StopaPDV_UProdaji) / 100.0000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            // The amount is recomputed after rounding as the gap
                                            // between list and net price, and the rate is
                                            // recomputed from it against the same base as above.
                                            IznosUcescePP = CenaCenovnik - ProdajnaBezPDV;
                                            if (DaliImamAkcizu)
                                            {
                                                // A list price equal to Akcize leaves no base for
                                                // the rate, so it is reported instead of dividing by
                                                // zero.
                                                if (CenaCenovnik - Akcize != 0)
                                                    IznosRabat1 = IznosUcescePP / (CenaCenovnik - Akcize) * 100.000000000M;
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika umanjenu za akcizu !");
                                                }
                                            }
                                            else
                                                IznosRabat1 = IznosUcescePP / CenaCenovnik * 100.000000000M;
                                            IznosIRK = IznosUcescePP;
                                            IznosPRK = IznosRabat1;
                                            if (ProdajnaPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu sa PDV !");
                                            }
                                            else if (ProdajnaBezPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu bez PDV !");
                                            }
                                        }
                                        break;
                                    // Discount amount edited. The net is the list price minus the
                                    // amount, followed by the same PDV, rounding and
                                    // back-derivation steps.
                                    case "kCena_IRK":
                                        IznosUcescePP = Broj;
                                        if (CenaCenovnik <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika !");
                                        }
                                        else
                                        {
                                            ProdajnaBezPDV = CenaCenovnik - IznosUcescePP;
                                            PDV_UProdaji = ProdajnaBezPDV * StopaPDVPPROdaja / 100.00000000M;
                                            ProdajnaPDV = ProdajnaBezPDV + PDV_UProdaji;
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            PDV_UProdaji = (ProdajnaPDV * StopaPDV_UProdaji) / 100.0000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            IznosUcescePP = CenaCenovnik - ProdajnaBezPDV;
                                            if (DaliImamAkcizu)
                                            {
                                                if (CenaCenovnik - Akcize != 0)
                                                    IznosRabat1 = IznosUcescePP / (CenaCenovnik - Akcize) * 100.000000000M;
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika umanjenu za akcizu !");
                                                }
                                            }
                                            else
                                                IznosRabat1 = IznosUcescePP / CenaCenovnik * 100.000000000M;
                                            IznosIRK = IznosUcescePP;
                                            IznosPRK = IznosRabat1;
                                            if (ProdajnaPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu sa PDV !");
                                            }
                                            else if (ProdajnaBezPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu bez PDV !");
                                            }
                                        }
                                        break;
                                    // Foreign-currency price edited. Its product with the rate is
                                    // the net price before PDV and rounding, and the discount is
                                    // the remaining gap to CenaCenovnik.
                                    case "kCena_3456":
                                        DeviznaCenaCenovnik = Broj;
                                        ProdajnaBezPDV = DeviznaCenaCenovnik * KursDeviznaProdaja;
                                        if (CenaCenovnik <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika !");
                                        }
                                        else
                                        {
                                            PDV_UProdaji = ProdajnaBezPDV * StopaPDVPPROdaja / 100.00000000M;
                                            ProdajnaPDV = ProdajnaBezPDV + PDV_UProdaji;
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            PDV_UProdaji = (ProdajnaPDV * StopaPDV_UProdaji) / 100.0000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            IznosUcescePP = CenaCenovnik - ProdajnaBezPDV;
                                            if (DaliImamAkcizu)
                                            {
                                                if (CenaCenovnik - Akcize != 0)
                                                    IznosRabat1 = IznosUcescePP / (CenaCenovnik - Akcize) * 100.000000000M;
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika umanjenu za akcizu !");
                                                }
                                            }
                                            else
                                                IznosRabat1 = IznosUcescePP / CenaCenovnik * 100.000000000M;
                                            IznosIRK = IznosUcescePP;
                                            IznosPRK = IznosRabat1;
                                            if (ProdajnaPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu sa PDV !");
                                            }
                                            else if (ProdajnaBezPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu bez PDV !");
                                            }
                                        }
                                        break;
                                    // Net price edited. From the PDV step on, this follows the
                                    // same path as the other "v" cases.
                                    case "kCena_ProdajnaBezPDV":
                                        ProdajnaBezPDV = Broj;
                                        if (CenaCenovnik <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika !");
                                        }
                                        else
                                        {
                                            PDV_UProdaji = ProdajnaBezPDV * StopaPDVPPROdaja / 100.00000000M;
                                            ProdajnaPDV = ProdajnaBezPDV + PDV_UProdaji;
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            PDV_UProdaji = (ProdajnaPDV * StopaPDV_UProdaji) / 100.0000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            IznosUcescePP = CenaCenovnik - ProdajnaBezPDV;
                                            if (DaliImamAkcizu)
                                            {
                                                if (CenaCenovnik - Akcize != 0)
                                                    IznosRabat1 = IznosUcescePP / (CenaCenovnik - Akcize) * 100.000000000M;
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika umanjenu za akcizu !");
                                                }
                                            }
                                            else
                                                IznosRabat1 = IznosUcescePP / CenaCenovnik * 100.000000000M;
                                            IznosIRK = IznosUcescePP;
                                            IznosPRK = IznosRabat1;
                                            if (ProdajnaPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu sa PDV !");
                                            }
                                            else if (ProdajnaBezPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu bez PDV !");
                                            }
                                        }
                                        break;
                                    // Gross price edited. It is rounded first, the net comes from
                                    // taking PDV out, and the discount from the gap to
                                    // CenaCenovnik.
                                    case "kCena_ProdajnaPDV":
                                        ProdajnaPDV = Broj;
                                        if (CenaCenovnik <= 0)
                                        {
                                            ret = false;
                                            PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika !");
                                        }
                                        else
                                        {
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            PDV_UProdaji = (ProdajnaPDV * StopaPDV_UProdaji) / 100.0000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            IznosUcescePP = CenaCenovnik - ProdajnaBezPDV;
                                            if (DaliImamAkcizu)
                                            {
                                                if (CenaCenovnik - Akcize != 0)
                                                    IznosRabat1 = IznosUcescePP / (CenaCenovnik - Akcize) * 100.000000000M;
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika umanjenu za akcizu !");
                                                }
                                            }
                                            else
                                                IznosRabat1 = IznosUcescePP / CenaCenovnik * 100.000000000M;
                                            IznosIRK = IznosUcescePP;
                                            IznosPRK = IznosRabat1;
                                            if (ProdajnaPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu sa PDV !");
                                            }
                                            else if (ProdajnaBezPDV <= 0)
                                            {
                                                ret = false;
                                                PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu bez PDV !");
                                            }
                                        }
                                        break;
                                }
                            }
                            else if (KojaKlasa == "m3")
                            {                                
                                // Class "m3" has three discount rates. The edit only stores the
                                // new rate. Any other column, such as kCena_IRK, changes no input
                                // here, so the row is rebuilt from the stored rates.
                                switch (NazivKolone)
                                {
                                    case "kCena_1450":
                                        IznosRabat1 = Broj;
                                        break;
                                    case "kCena_586":
                                        IznosRabat2 = Broj;
                                        break;
                                    case "kCena_1452":
                                        IznosRabat3 = Broj;
                                        break;
                                }
                                // This class first rejects foreign-currency documents, and then a
                                // non-positive list price with PDV, before any calculation.
                                if (DaliJeDeviznoDokumentat == true)
                                {
                                    ret = false;
                                    PorukaDlg.PrikaziGresku("Model prodajne politike nije podržan za devizna dokumenta !");
                                }
                                else if (CenaCenovnikPDV <= 0)
                                {
                                    ret = false;
                                    PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika sa PDV !");
                                }
                                else
                                {
                                    // Razlika carries a rounding gap between a total and the sum
                                    // of its parts, and Osnovica is the running base of the
                                    // chained methods.
                                    decimal Razlika;
                                    decimal Osnovica;
                                    // NajveciRabat is set to 586, 1450 or 1452, the column
                                    // suffixes of the three rates, to say which rate or amount is
                                    // largest.
                                    int NajveciRabat;
                                    // Fk_St_559 chooses how the three rates combine. Case 4169
                                    // adds them, 4170 applies them one after another, 4171 applies
                                    // only the largest, and 4172 chains the first and third and
                                    // adds the second as a plain percentage. Any other value runs
                                    // none of these, so only the positivity check below runs, on
                                    // the prices as read.
                                    switch (Fk_St_559)
                                    {
                                        // Rates added. Example with CenaZaRabat and
                                        // CenaCenovnikPDV both 120 and rates 5, 3 and 2: IznosPRK
                                        // 10, IznosIRK 12 and ProdajnaPDV 108. After rounding,
                                        // IznosIRK and IznosPRK are recomputed from the price, and
                                        // here they are unchanged.
                                        case 4169:
                                            IznosPRK = IznosRabat1 + IznosRabat2 + IznosRabat3;
                                            IznosIRK = IznosPRK * CenaZaRabat / 100.0000000M;
                                            ProdajnaPDV = CenaCenovnikPDV - IznosIRK;
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            PDV_UProdaji = ProdajnaPDV * StopaPDV_UProdaji / 100.00000000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            IznosIRK = CenaCenovnikPDV - ProdajnaPDV;
                                            IznosPRK = IznosIRK / CenaZaRabat * 100.0000000000M;
                                            // If rounding moved the total rate, the difference is
                                            // added to the largest of the three rates so that they
                                            // again sum to IznosPRK.
                                            Razlika = IznosPRK - (IznosRabat1 + IznosRabat2 + IznosRabat3);
                                            if (Razlika != 0)
                                            {
                                                // Ties are settled in the order the test is written.
                                                // Rabat2 wins only if it is strictly larger than
                                                // both others, otherwise Rabat1 wins if it is
                                                // strictly larger than Rabat3, and otherwise Rabat3
                                                // wins. So rates 5, 5 and 2 pick Rabat1, and three
                                                // equal rates pick Rabat3.
                                                NajveciRabat = IznosRabat2 > (IznosRabat1 > IznosRabat3 ? IznosRabat1 : IznosRabat3) ? 586 : IznosRabat1 > IznosRabat3 ? 1450 : 1452;
                                                switch (NajveciRabat)
                                                {
                                                    case 586:
                                                        IznosRabat2 += Razlika;
                                                        break;
                                                    case 1450:
                                                        IznosRabat1 += Razlika;
                                                        break;
                                                    case 1452:
                                                        IznosRabat3 += Razlika;
                                                        break;
                                                }
                                            }
                                            // Each of the three amounts is taken from
                                            // CenaCenovnikPDV, while IznosIRK comes from
                                            // CenaZaRabat. They can differ when the excise
                                            // adjustment changed CenaZaRabat, and the step below
                                            // closes the gap. In the example the amounts are 6,
                                            // 3.6 and 2.4.
                                            IznosUcescePP = IznosRabat1 * CenaCenovnikPDV / 100.000000000M;
                                            IznosPP = IznosRabat2 * CenaCenovnikPDV / 100.000000000M;
                                            IznosPoreza = IznosRabat3 * CenaCenovnikPDV / 100.000000000M;
                                            // Whatever is left between IznosIRK and the sum of the
                                            // amounts goes to the largest amount, chosen with the
                                            // same tie rules, so the three amounts sum exactly to
                                            // IznosIRK.
                                            Razlika = IznosIRK - (IznosUcescePP + IznosPP + IznosPoreza);
                                            if (Razlika != 0)
                                            {
                                                NajveciRabat = IznosPP > (IznosUcescePP > IznosPoreza ? IznosUcescePP : IznosPoreza) ? 586 : IznosUcescePP > IznosPoreza ? 1450 : 1452;
                                                switch (NajveciRabat)
                                                {
                                                    case 586:
                                                        IznosPP += Razlika;
                                                        break;
                                                    case 1450:
                                                        IznosUcescePP += Razlika;
                                                        break;
                                                    case 1452:
                                                        IznosPoreza += Razlika;
                                                        break;
                                                }
                                            }
                                            break;

                                        // Rates applied one after another, each on what the
                                        // previous one left. Example with base 120 and rates 10, 5
                                        // and 0: amounts 12 and 5.4 and a third of 0, IznosIRK
                                        // 17.4, ProdajnaPDV 102.6, and IznosPRK 17.4 / 120 × 100 =
                                        // 14.5. A zero rate skips its step and zeroes its amount.
                                        case 4170:
                                            Osnovica = CenaZaRabat;
                                            if (IznosRabat1 != 0)
                                            {
                                                // Osnovica shrinks after each step, so in the
                                                // example the second rate works on 108, not on 120.
                                                IznosUcescePP = IznosRabat1 * Osnovica / 100.00000000M;
                                                Osnovica -= IznosUcescePP;
                                            }
                                            else IznosUcescePP = 0.00000000M;
                                            if (IznosRabat2 != 0)
                                            {
                                                IznosPP = IznosRabat2 * Osnovica / 100.00000000M;
                                                Osnovica -= IznosPP;
                                            }
                                            else IznosPP = 0.00000000M;
                                            if (IznosRabat3 != 0)
                                            {
                                                IznosPoreza = IznosRabat3 * Osnovica / 100.00000000M;
                                                Osnovica -= IznosPoreza;
                                            }
                                            else IznosPoreza = 0.00000000M;
                                            IznosIRK = IznosUcescePP + IznosPP + IznosPoreza;
                                            ProdajnaPDV = CenaCenovnikPDV - IznosIRK;
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            PDV_UProdaji = ProdajnaPDV * StopaPDV_UProdaji / 100.00000000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            IznosIRK = CenaCenovnikPDV - ProdajnaPDV;
                                            IznosPRK = IznosIRK / CenaZaRabat * 100.0000000000M;
                                            // With this method the rates keep their entered
                                            // values, and only the amounts absorb the rounding
                                            // difference.
                                            Razlika = IznosIRK - (IznosUcescePP + IznosPP + IznosPoreza);
                                            if (Razlika != 0)
                                            {
                                                NajveciRabat = IznosPP > (IznosUcescePP > IznosPoreza ? IznosUcescePP : IznosPoreza) ? 586 : IznosUcescePP > IznosPoreza ? 1450 : 1452;
                                                switch (NajveciRabat)
                                                {
                                                    case 586:
                                                        IznosPP += Razlika;
                                                        break;
                                                    case 1450:
                                                        IznosUcescePP += Razlika;
                                                        break;
                                                    case 1452:
                                                        IznosPoreza += Razlika;
                                                        break;
                                                }
                                            }
                                            break;

                                        // Only the largest rate counts. Example with rates 10, 5
                                        // and 8 and base 120: IznosPRK is 10 and Rabat1 is the
                                        // largest, so IznosUcescePP is 12 and the other two
                                        // amounts are 0. IznosIRK is 12 and ProdajnaPDV 108. The
                                        // smaller rates stay in the row as entered.
                                        case 4171:
                                            IznosPRK = IznosRabat2 > (IznosRabat1 > IznosRabat3 ? IznosRabat1 : IznosRabat3) ? IznosRabat2 : IznosRabat1 > IznosRabat3 ? IznosRabat1 : IznosRabat3;
                                            // When the largest rate is exactly zero, the else
                                            // branch clears everything instead.
                                            if (IznosPRK != 0.00000M)
                                            {
                                                NajveciRabat = IznosRabat2 > (IznosRabat1 > IznosRabat3 ? IznosRabat1 : IznosRabat3) ? 586 : IznosRabat1 > IznosRabat3 ? 1450 : 1452;
                                                IznosPoreza = IznosUcescePP = IznosPP = 0;
                                                switch (NajveciRabat)
                                                {
                                                    case 586:
                                                        IznosPP = IznosPRK * CenaCenovnikPDV / 100.00000000000M;
                                                        break;
                                                    case 1450:
                                                        IznosUcescePP = IznosPRK * CenaCenovnikPDV / 100.00000000000M;
                                                        break;
                                                    case 1452:
                                                        IznosPoreza = IznosPRK * CenaCenovnikPDV / 100.00000000000M;
                                                        break;
                                                }
                                                // IznosIRK uses CenaZaRabat, while the single amount
                                                // above uses CenaCenovnikPDV. They match unless the
                                                // excise adjustment changed CenaZaRabat, and the
                                                // difference step below reconciles them.
                                                IznosIRK = CenaZaRabat * IznosPRK / 100.00000000000M;
                                                ProdajnaPDV = CenaCenovnikPDV - IznosIRK;
                                                ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                                PDV_UProdaji = ProdajnaPDV * StopaPDV_UProdaji / 100.00000000000M;
                                                ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                                IznosIRK = CenaCenovnikPDV - ProdajnaPDV;
                                                IznosPRK = IznosIRK / CenaZaRabat * 100.0000000000M;
                                                // After rounding, the difference goes to the largest
                                                // amount, and only then is the winning rate
                                                // overwritten with the recomputed IznosPRK. When
                                                // there is no difference, that rate keeps its
                                                // entered value.
                                                Razlika = IznosIRK - (IznosUcescePP + IznosPP + IznosPoreza);
                                                if (Razlika != 0)
                                                {
                                                    switch (NajveciRabat)
                                                    {
                                                        case 586:
                                                            IznosPP += Razlika;
                                                            IznosRabat2 = IznosPRK;
                                                            break;
                                                        case 1450:
                                                            IznosUcescePP += Razlika;
                                                            IznosRabat1 = IznosPRK;
                                                            break;
                                                        case 1452:
                                                            IznosPoreza += Razlika;
                                                            IznosRabat3 = IznosPRK;
                                                            break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // All rates are zero: every rate and amount is
                                                // cleared, and the selling price equals the list
                                                // price with PDV, with no rounding step.
                                                IznosPP = IznosPoreza = IznosRabat3 = IznosUcescePP = 0;
                                                IznosRabat2 = IznosIRK = IznosRabat1 = IznosPRK = 0;
                                                ProdajnaPDV = CenaCenovnikPDV;
                                                PDV_UProdaji = ProdajnaPDV * StopaPDV_UProdaji / 100.00000000000M;
                                                ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            }
                                            break;

                                        // First and third rates chained, second added as a plain
                                        // percentage. Example with base 120 and rates 10, 3 and 5:
                                        // amounts 12 and 5.4 give 17.4, which is 14.5 %. Adding 3
                                        // gives 17.5 %, so IznosIRK is 21 and ProdajnaPDV 99. The
                                        // separate amounts of the first and third are then
                                        // cleared, and only the total is kept.
                                        case 4172:
                                            Osnovica = CenaZaRabat;
                                            if (IznosRabat1 != 0)
                                            {
                                                IznosUcescePP = IznosRabat1 * Osnovica / 100.00000000M;
                                                Osnovica -= IznosUcescePP;
                                            }
                                            else IznosUcescePP = 0.00000000M;
                                            if (IznosRabat3 != 0)
                                            {
                                                IznosPoreza = IznosRabat3 * Osnovica / 100.00000000M;
                                                Osnovica -= IznosPoreza;
                                            }
                                            else IznosPoreza = 0.00000000M;
                                            IznosIRK = IznosUcescePP + IznosPoreza;
                                            // The chained part is expressed as one percentage of
                                            // CenaZaRabat so that the second rate can simply be
                                            // added to it.
                                            IznosPRK = IznosIRK / CenaZaRabat * 100.0000000000M;
                                            if (IznosRabat2 != 0) IznosPRK += IznosRabat2;
                                            IznosPoreza = IznosUcescePP = 0;
                                            IznosIRK = IznosPRK * CenaZaRabat / 100.00000000M;
                                            ProdajnaPDV = CenaCenovnikPDV - IznosIRK;
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            PDV_UProdaji = ProdajnaPDV * StopaPDV_UProdaji / 100.00000000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            IznosIRK = CenaCenovnikPDV - ProdajnaPDV;
                                            IznosPRK = IznosIRK / CenaZaRabat * 100.0000000000M;
                                            break;
                                    }
                                    // These shared checks run after the switch, whichever method
                                    // ran. A non-positive gross is reported first, and otherwise a
                                    // non-positive net.
                                    if (ProdajnaPDV <= 0)
                                    {
                                        ret = false;
                                        PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu sa PDV !");
                                    }
                                    else if (ProdajnaBezPDV <= 0)
                                    {
                                        ret = false;
                                        PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu bez PDV !");
                                    }
                                }
                            }
                            else if (KojaKlasa == "v3")
                            {
                                // Class "v3" applies the four three-rate methods of "m3" to the
                                // list price without PDV, with Akcize taken out of the base when
                                // DaliImamAkcizu is true. The net price is discounted, PDV is
                                // added, the gross is rounded, and the net, total amount and total
                                // rate are derived back from it.
                                switch (NazivKolone)
                                {
                                    case "kCena_1450":
                                        IznosRabat1 = Broj;
                                        break;
                                    case "kCena_586":
                                        IznosRabat2 = Broj;
                                        break;
                                    case "kCena_1452":
                                        IznosRabat3 = Broj;
                                        break;
                                }
                                // Foreign-currency documents and a non-positive list price are
                                // rejected before any calculation.
                                if (DaliJeDeviznoDokumentat == true)
                                {
                                    ret = false;
                                    PorukaDlg.PrikaziGresku("Model prodajne politike nije podržan za devizna dokumenta !");
                                }
                                else if (CenaCenovnik <= 0)
                                {
                                    ret = false;
                                    PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika !");
                                }
                                else
                                {
                                    decimal Razlika;
                                    decimal Osnovica;
                                    int NajveciRabat;
                                    switch (Fk_St_559)
                                    {
                                        // Rates added. Example with CenaCenovnik 100, Akcize 20,
                                        // DaliImamAkcizu and rates 5, 3 and 2: IznosPRK 10,
                                        // IznosIRK 8 and net 92, and with StopaPDVPPROdaja 20 the
                                        // gross is 110.4. The total rate is recomputed against 80.
                                        case 4169:
                                            IznosPRK = IznosRabat1 + IznosRabat2 + IznosRabat3;
                                            if (DaliImamAkcizu)
                                                IznosIRK = IznosPRK * (CenaCenovnik - Akcize) / 100.0000000M;
                                            else
                                                IznosIRK = IznosPRK * CenaCenovnik / 100.0000000M;
                                            ProdajnaBezPDV = CenaCenovnik - IznosIRK;
                                            PDV_UProdaji = ProdajnaBezPDV * StopaPDVPPROdaja / 100.000000M;
                                            ProdajnaPDV = ProdajnaBezPDV + PDV_UProdaji;
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            PDV_UProdaji = ProdajnaPDV * StopaPDV_UProdaji / 100.00000000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            IznosIRK = CenaCenovnik - ProdajnaBezPDV;
                                            if (DaliImamAkcizu)
                                            {
                                                if (CenaCenovnik - Akcize != 0)
                                                    IznosPRK = IznosIRK / (CenaCenovnik - Akcize) * 100.000000000M;
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika umanjenu za akcizu !");
                                                }
                                            }
                                            else
                                                IznosPRK = IznosIRK / CenaCenovnik * 100.000000000M;
                                            Razlika = IznosPRK - (IznosRabat1 + IznosRabat2 + IznosRabat3);
                                            if (Razlika != 0)
                                            {
                                                NajveciRabat = IznosRabat2 > (IznosRabat1 > IznosRabat3 ? IznosRabat1 : IznosRabat3) ? 586 : IznosRabat1 > IznosRabat3 ? 1450 : 1452;
                                                switch (NajveciRabat)
                                                {
                                                    case 586:
                                                        IznosRabat2 += Razlika;
                                                        break;
                                                    case 1450:
                                                        IznosRabat1 += Razlika;
                                                        break;
                                                    case 1452:
                                                        IznosRabat3 += Razlika;
                                                        break;
                                                }
                                            }
                                            // The amounts are taken from CenaCenovnik without the
                                            // excise reduction. Continuing the example, and
                                            // assuming the net after rounding is still 92, amounts
                                            // of 5, 3 and 2 sum to 10 against IznosIRK 8. So -2
                                            // goes to IznosUcescePP, the largest under the tie
                                            // rules, leaving 3, 3 and 2.
                                            IznosUcescePP = IznosRabat1 * CenaCenovnik / 100.000000000M;
                                            IznosPP = IznosRabat2 * CenaCenovnik / 100.000000000M;
                                            IznosPoreza = IznosRabat3 * CenaCenovnik / 100.000000000M;
                                            Razlika = IznosIRK - (IznosUcescePP + IznosPP + IznosPoreza);
                                            if (Razlika != 0)
                                            {
                                                NajveciRabat = IznosPP > (IznosUcescePP > IznosPoreza ? IznosUcescePP : IznosPoreza) ? 586 : IznosUcescePP > IznosPoreza ? 1450 : 1452;
                                                switch (NajveciRabat)
                                                {
                                                    case 586:
                                                        IznosPP += Razlika;
                                                        break;
                                                    case 1450:
                                                        IznosUcescePP += Razlika;
                                                        break;
                                                    case 1452:
                                                        IznosPoreza += Razlika;
                                                        break;
                                                }
                                            }
                                            break;

                                        // Chained rates from the list price, less Akcize with
                                        // excise. Example: base 80 and rates 10, 5 and 0 give
                                        // amounts 8 and 3.6, IznosIRK 11.6, net 88.4 and IznosPRK
                                        // 14.5. If the list price equals Akcize, the error is
                                        // shown and the chain continues on the full list price.
                                        case 4170:
                                            Osnovica = CenaCenovnik;
                                            if (DaliImamAkcizu)
                                            {
                                                Osnovica = CenaCenovnik - Akcize;
                                                if (Osnovica == 0)
                                                {
                                                    Osnovica = CenaCenovnik;
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika umanjenu za akcizu !");
                                                }
                                            }
                                            if (IznosRabat1 != 0)
                                            {
                                                IznosUcescePP = IznosRabat1 * Osnovica / 100.00000000M;
                                                Osnovica -= IznosUcescePP;
                                            }
                                            else IznosUcescePP = 0.00000000M;
                                            if (IznosRabat2 != 0)
                                            {
                                                IznosPP = IznosRabat2 * Osnovica / 100.00000000M;
                                                Osnovica -= IznosPP;
                                            }
                                            else IznosPP = 0.00000000M;
                                            if (IznosRabat3 != 0)
                                            {
                                                IznosPoreza = IznosRabat3 * Osnovica / 100.00000000M;
                                                Osnovica -= IznosPoreza;
                                            }
                                            else IznosPoreza = 0.00000000M;
                                            IznosIRK = IznosUcescePP + IznosPP + IznosPoreza;
                                            ProdajnaBezPDV = CenaCenovnik - IznosIRK;
                                            PDV_UProdaji = ProdajnaBezPDV * StopaPDVPPROdaja / 100.00000000M;
                                            ProdajnaPDV = ProdajnaBezPDV + PDV_UProdaji;
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            PDV_UProdaji = ProdajnaPDV * StopaPDV_UProdaji / 100.00000000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            IznosIRK = CenaCenovnik - ProdajnaBezPDV;
                                            if (DaliImamAkcizu)
                                            {
                                                if (CenaCenovnik - Akcize != 0)
                                                    IznosPRK = IznosIRK / (CenaCenovnik - Akcize) * 100.000000000M;
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika umanjenu za akcizu !");
                                                }
                                            }
                                            else
                                                IznosPRK = IznosIRK / CenaCenovnik * 100.000000000M;
                                            // As in "m3", only the amounts absorb the rounding
                                            // difference here, and the rates stay as entered.
                                            Razlika = IznosIRK - (IznosUcescePP + IznosPP + IznosPoreza);
                                            if (Razlika != 0)
                                            {
                                                NajveciRabat = IznosPP > (IznosUcescePP > IznosPoreza ? IznosUcescePP : IznosPoreza) ? 586 : IznosUcescePP > IznosPoreza ? 1450 : 1452;
                                                switch (NajveciRabat)
                                                {
                                                    case 586:
                                                        IznosPP += Razlika;
                                                        break;
                                                    case 1450:
                                                        IznosUcescePP += Razlika;
                                                        break;
                                                    case 1452:
                                                        IznosPoreza += Razlika;
                                                        break;
                                                }
                                            }
                                            break;

                                        // Only the largest rate counts, taken from the list price
                                        // less Akcize when DaliImamAkcizu is true. With a list
                                        // price equal to Akcize, the error is shown and all three
                                        // amounts stay zero.
                                        case 4171:
                                            IznosPRK = IznosRabat2 > (IznosRabat1 > IznosRabat3 ? IznosRabat1 : IznosRabat3) ? IznosRabat2 : IznosRabat1 > IznosRabat3 ? IznosRabat1 : IznosRabat3;
                                            if (IznosPRK != 0.00000M)
                                            {
                                                NajveciRabat = IznosRabat2 > (IznosRabat1 > IznosRabat3 ? IznosRabat1 : IznosRabat3) ? 586 : IznosRabat1 > IznosRabat3 ? 1450 : 1452;
                                                IznosPoreza = IznosUcescePP = IznosPP = 0;
                                                if (DaliImamAkcizu)
                                                {
                                                    if (CenaCenovnik - Akcize != 0)
                                                    {
                                                        switch (NajveciRabat)
                                                        {
                                                            case 586:
                                                                IznosPP = IznosPRK * (CenaCenovnik - Akcize) / 100.00000000000M;
                                                                break;
                                                            case 1450:
                                                                IznosUcescePP = IznosPRK * (CenaCenovnik - Akcize) / 100.00000000000M;
                                                                break;
                                                            case 1452:
                                                                IznosPoreza = IznosPRK * (CenaCenovnik - Akcize) / 100.00000000000M;
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ret = false;
                                                        PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika umanjenu za akcizu !");
                                                    }
                                                }
                                                else
                                                {
                                                    switch (NajveciRabat)
                                                    {
                                                        case 586:
                                                            IznosPP = IznosPRK * CenaCenovnik / 100.00000000000M;
                                                            break;
                                                        case 1450:
                                                            IznosUcescePP = IznosPRK * CenaCenovnik / 100.00000000000M;
                                                            break;
                                                        case 1452:
                                                            IznosPoreza = IznosPRK * CenaCenovnik / 100.00000000000M;
                                                            break;
                                                    }
                                                }
                                                // The total amount uses the same base as the winning
                                                // amount, so before rounding the two are equal, and
                                                // the difference handled below comes only from the
                                                // rounding.
                                                if (DaliImamAkcizu)
                                                    IznosIRK = (CenaCenovnik - Akcize) * IznosPRK / 100.00000000000M;
                                                else
                                                    IznosIRK = CenaCenovnik * IznosPRK / 100.00000000000M;
                                                ProdajnaBezPDV = CenaCenovnik - IznosIRK;
                                                PDV_UProdaji = ProdajnaBezPDV * StopaPDVPPROdaja / 100.000000000M;
                                                ProdajnaPDV = ProdajnaBezPDV + PDV_UProdaji;
                                                ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                                PDV_UProdaji = ProdajnaPDV * StopaPDV_UProdaji / 100.00000000000M;
                                                ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                                IznosIRK = CenaCenovnik - ProdajnaBezPDV;
                                                if (DaliImamAkcizu)
                                                {
                                                    if (CenaCenovnik - Akcize != 0)
                                                        IznosPRK = IznosIRK / (CenaCenovnik - Akcize) * 100.000000000M;
                                                    else
                                                    {
                                                        ret = false;
                                                        PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika umanjenu za akcizu !");
                                                    }
                                                }
                                                else
                                                    IznosPRK = IznosIRK / CenaCenovnik * 100.000000000M;
                                                Razlika = IznosIRK - (IznosUcescePP + IznosPP + IznosPoreza);
                                                if (Razlika != 0)
                                                {
                                                    switch (NajveciRabat)
                                                    {
                                                        case 586:
                                                            IznosPP += Razlika;
                                                            IznosRabat2 = IznosPRK;
                                                            break;
                                                        case 1450:
                                                            IznosUcescePP += Razlika;
                                                            IznosRabat1 = IznosPRK;
                                                            break;
                                                        case 1452:
                                                            IznosPoreza += Razlika;
                                                            IznosRabat3 = IznosPRK;
                                                            break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // All rates are zero: everything is cleared and the
                                                // price is taken from CenaCenovnikPDV, as in "m3",
                                                // not from the net list price.
                                                IznosPP = IznosPoreza = IznosRabat3 = IznosUcescePP = 0;
                                                IznosRabat2 = IznosIRK = IznosRabat1 = IznosPRK = 0;
                                                ProdajnaPDV = CenaCenovnikPDV;
                                                PDV_UProdaji = ProdajnaPDV * StopaPDV_UProdaji / 100.00000000000M;
                                                ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            }
                                            break;

                                        // First and third rates chained from the list price (less
                                        // Akcize with excise), second added as a plain percentage.
                                        // Example: base 80 and rates 10, 3 and 5 give amounts 8
                                        // and 3.6, which is 14.5 %. Adding 3 gives 17.5 %, so
                                        // IznosIRK is 14 and the net 86, before PDV and rounding.
                                        case 4172:
                                            Osnovica = CenaCenovnik;
                                            if (DaliImamAkcizu)
                                            {
                                                Osnovica = CenaCenovnik - Akcize;
                                                if (Osnovica == 0)
                                                {
                                                    Osnovica = CenaCenovnik;
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika umanjenu za akcizu !");
                                                }
                                            }
                                            if (IznosRabat1 != 0)
                                            {
                                                IznosUcescePP = IznosRabat1 * Osnovica / 100.00000000M;
                                                Osnovica -= IznosUcescePP;
                                            }
                                            else IznosUcescePP = 0.00000000M;
                                            if (IznosRabat3 != 0)
                                            {
                                                IznosPoreza = IznosRabat3 * Osnovica / 100.00000000M;
                                                Osnovica -= IznosPoreza;
                                            }
                                            else IznosPoreza = 0.00000000M;
                                            IznosIRK = IznosUcescePP + IznosPoreza;
                                            if (DaliImamAkcizu)
                                            {
                                                if (CenaCenovnik - Akcize != 0)
                                                    IznosPRK = IznosIRK / (CenaCenovnik - Akcize) * 100.000000000M;
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika umanjenu za akcizu !");
                                                }
                                            }
                                            else
                                                IznosPRK = IznosIRK / CenaCenovnik * 100.000000000M;
                                            // The second rate is added to the chained percentage
                                            // as it is. The first and third amounts are then
                                            // cleared, and the total amount is recalculated from
                                            // the combined rate on the same base.
                                            if (IznosRabat2 != 0) IznosPRK += IznosRabat2;
                                            IznosPoreza = IznosUcescePP = 0;
                                            if (DaliImamAkcizu)
                                                IznosIRK = IznosPRK * (CenaCenovnik - Akcize) / 100.00000000M;
                                            else
                                                IznosIRK = IznosPRK * CenaCenovnik / 100.00000000M;
                                            ProdajnaBezPDV = CenaCenovnik - IznosIRK;
                                            PDV_UProdaji = ProdajnaBezPDV * StopaPDVPPROdaja / 100.00000000M;
                                            ProdajnaPDV = ProdajnaBezPDV + PDV_UProdaji;
                                            ProdajnaPDV = Math.Round(ProdajnaPDV, BrojDecimalaZaokruzenje288, MidpointRounding.AwayFromZero);
                                            PDV_UProdaji = ProdajnaPDV * StopaPDV_UProdaji / 100.00000000000M;
                                            ProdajnaBezPDV = ProdajnaPDV - PDV_UProdaji;
                                            IznosIRK = CenaCenovnik - ProdajnaBezPDV;
                                            if (DaliImamAkcizu)
                                            {
                                                if (CenaCenovnik - Akcize != 0)
                                                    IznosPRK = IznosIRK / (CenaCenovnik - Akcize) * 100.000000000M;
                                                else
                                                {
                                                    ret = false;
                                                    PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu iz cenovnika umanjenu za akcizu !");
                                                }
                                            }
                                            else
                                                IznosPRK = IznosIRK / CenaCenovnik * 100.000000000M;
                                            break;
                                    }
                                    // Shared checks for every "v3" method: a non-positive gross is
                                    // reported first, and otherwise a non-positive net.
                                    if (ProdajnaPDV <= 0)
                                    {
                                        ret = false;
                                        PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu sa PDV !");
                                    }
                                    else if (ProdajnaBezPDV <= 0)
                                    {
                                        ret = false;
                                        PorukaDlg.PrikaziGresku("Neispravna vrednost za cenu bez PDV !");
                                    }
                                }
                            }
                            #region Pozicioniranje i cuvanje podataka u redu
                            // Same positioning and write-back as in the "N" models, with the same
                            // SamoProvera and last-row handling.
                            if (ret == true)
                            {
                                bool DaliZadnjiRedUGridu = false;

                                DajMiCelijuZaPozicioniranje(Red, Kolona, ref RedZaPozicioniranje, ref KolonaZaPozicioniranje, ref DaliZadnjiRedUGridu);

                                DaliZadnjiRed = DaliZadnjiRedUGridu;

                                if (SamoProvera == false)
                                {
                                    try
                                    {
                                        // Ends any pending cell edit before the row changes,
                                        // ignoring failures.
                                        gridNormativi.EndEdit();
                                    }
                                    catch { }
                                    if (DaliZadnjiRedUGridu == true)
                                    {
                                        try
                                        {
                                            gridNormativi.EndEdit();
                                        }
                                        catch { }
                                        try
                                        {
                                            gridNormativi.CurrentCell = gridNormativi.Rows[0].Cells["kSifra_Prikaz"];
                                        }
                                        catch { }
                                        try
                                        {
                                            gridNormativi.FirstDisplayedScrollingRowIndex = 0;
                                        }
                                        catch { }
                                        try
                                        {
                                            gridNormativi.Refresh();
                                        }
                                        catch { }
                                    }
                                    // Only the discount, selling price, PDV amount and
                                    // foreign-price fields are written. List prices, PDV rates,
                                    // Kurs and Akcize keep what the row already holds.
                                    Slog["Cena_1450"] = IznosRabat1;
                                    Slog["Cena_586"] = IznosRabat2;
                                    Slog["Cena_1452"] = IznosRabat3;
                                    Slog["Cena_1451"] = IznosUcescePP;
                                    Slog["Cena_587"] = IznosPP;
                                    Slog["Cena_1453"] = IznosPoreza;
                                    Slog["Cena_PRK"] = IznosPRK;
                                    Slog["Cena_IRK"] = IznosIRK;
                                    Slog["Cena_ProdajnaBezPDV"] = ProdajnaBezPDV;
                                    Slog["Cena_ProdajnaPDV"] = ProdajnaPDV;
                                    Slog["Cena_PDV_UProdaji"] = PDV_UProdaji;
                                    // DeviznaCenaCenovnik differs from the value read only after a
                                    // kCena_3456 edit.
                                    Slog["Cena_3456"] = DeviznaCenaCenovnik;

                                    Slog.AcceptChanges();
                                    Podaci.AcceptChanges();
                                }
                            }
                            #endregion
                        }
                    }
                }
                #endregion

                #region Svaka izmena u celiji podrazumeva da su sve slogovi u tabeli preracunati na odagovarajucemodelu
                // Selling-side totals, recomputed over every row whenever ret is true, as in the
                // "N" models.
                if (ret == true)
                {
                    decimal SumaCenovnik = 0.0M; 
                    decimal SumaCenovnikPDV = 0.0M;                   
                    decimal SumaProdajnaPDV = 0.0M;
                    decimal SumaProdajnaBezPDV = 0.0M;
                    decimal SumaRabat2 = 0.0M;
                    decimal SumaPP = 0.0M;
                    decimal SumaUcescePoreza = 0.0M;
                    decimal SumaIznosIRK = 0.0M;
                    decimal SumaPDV = 0.0M;
                    decimal SumaKolicinaProdaja = 0.0M;
                    decimal SumaDeviznaCena = 0.0M;

                    // Each total is a unit column times Kolicina, summed over all rows. An
                    // exception anywhere in one sum zeroes that total only.
                    try { SumaCenovnik = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_Cenovnik"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                    catch { SumaCenovnik = 0.0M; }

                    try { SumaCenovnikPDV = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_CenovnikPDV"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                    catch { SumaCenovnikPDV = 0.0M; }

                    try { SumaPDV = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_PDV_UProdaji"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                    catch { SumaPDV = 0.0M; }

                    try { SumaProdajnaPDV = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_ProdajnaPDV"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                    catch { SumaProdajnaPDV = 0.0M; }

                    try { SumaProdajnaBezPDV = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_ProdajnaBezPDV"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                    catch { SumaProdajnaBezPDV = 0.0M; }

                    try { SumaIznosIRK = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_IRK"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                    catch { SumaIznosIRK = 0.0M; }

                    // The three discount amount columns are summed separately. Cena_1451 goes into
                    // SumaRabat2 and is shown in EdRabat1, Cena_587 goes into SumaPP for EdRabat2,
                    // and Cena_1453 goes into SumaUcescePoreza for EdRabat3.
                    try { SumaRabat2 = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_1451"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                    catch { SumaRabat2 = 0.0M; }

                    try { SumaPP = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_587"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                    catch { SumaPP = 0.0M; }
                        
                    try { SumaUcescePoreza = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_1453"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                    catch { SumaUcescePoreza = 0.0M; }

                    try { SumaKolicinaProdaja = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Kolicina"].ToString())); }
                    catch { SumaKolicinaProdaja = 0.0M; }

                    // The foreign-currency total is computed only for "PD" models. For other
                    // models EdDeviznaVrednost shows zero in the "N2" format.
                    if (DaliJeDeviznoDokumentat == true)
                    {
                        try { SumaDeviznaCena = Podaci.Rows.Cast<DataRow>().Sum(r => meConvert2Decimal(r["Cena_3456"].ToString()) * meConvert2Decimal(r["Kolicina"].ToString())); }
                        catch { SumaDeviznaCena = 0.0M; }
                    }

                    // Prikaz
                    EdCenovnik.Text = SumaCenovnik.ToString("N2");
                    EdCenovnikSaPDV.Text = SumaCenovnikPDV.ToString("N2");
                    EdKolicinaProdaja.Text = SumaKolicinaProdaja.ToString("N2");
                    // EdRabat shows the total discount amount, summed from Cena_IRK.
                    EdRabat.Text = SumaIznosIRK.ToString("N2");
                    EdRabat1.Text = SumaRabat2.ToString("N2");
                    EdRabat2.Text = SumaPP.ToString("N2");
                    EdRabat3.Text = SumaUcescePoreza.ToString("N2");
                    EdProdajnaBezPDV.Text = SumaProdajnaBezPDV.ToString("N2");
                    EdPDVProdajna.Text = SumaPDV.ToString("N2");
                    EdProdajnaSaPDVProdajna.Text = SumaProdajnaPDV.ToString("N2");
                    EdDeviznaVrednost.Text = SumaDeviznaCena.ToString("N2");
                }
                #endregion
                #endregion
            }
            #region IskljucenjePreracunavanja
            // Cleared on every path that reaches the return, whichever model ran and whether or
            // not a check failed.
            Zabrana_preracunavanja = false;
            #endregion

            // True means no check failed and the totals were refreshed; the row itself was stored
            // only when it was found and SamoProvera was false. False means at least one message
            // was shown, and neither the row nor the totals were changed.
            return ret;
        }

    }
}
