/*
 * Checks price changes before a calculation is saved. It compares new wholesale (VPBAP/vpbp),
 * retail (MPC/mpc) and tax rate (TBR/tbr) values with the last locked price held by the shared
 * EpH_Kalkulacija_Grid_TLP_MasovnaKorekcijaCena object. For a single calculation, the bool methods
 * either let the save through, ask the user to confirm with Yes/No, or block it with a stop
 * message, depending on XDozvoliPromenuMpVp. For a table of edited rows, DaLiMozeSacuvati builds a
 * summary table that lists each row whose prices differ from the locked ones, with a checked
 * "Oznaci" column. IzdvojiZaUpis then takes that summary after the user has unchecked some rows
 * and returns the edited rows minus the unchecked ids. Both table steps reload
 * XPoslednjaZakljucana on the shared object per article, so that property is overwritten as a side
 * effect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BibliotekaKlasa;
using System.Linq;
using evveVel.epKontrole.DataGridView.Na_Formi_EP_Controls_DonjiFragment.HEAD_Oprema_Za_Meni;
using System.Diagnostics;

namespace evveVel
{
    /// <summary>
    /// Helper za cuvanje kalkulacije - validacija pre Upisa (zastita od gubitka vrednosti).
    /// Uzima trenutne vrednosti sa EpH_Kalkulacija_Grid_TLP_MasovnaKorekcijaCena.
    /// </summary>
    public class EpH_Kalkulacija_Grid_TLP_CuvanjeHelper
    {
        // Skraceni nazivi elemenata
        private const string SKR_VPBAP = "VPBAP";
        /// <summary>
        /// Short element names that the parameterless check passes to DajNovuVrednost to find the
        /// calculative element. SKR_TBR is also reused as a debug label.
        /// </summary>
        private const string SKR_MPC = "MPC";
        private const string SKR_TBR = "TBR";

        /// <summary>
        /// Reference na MasovnaKorekcija sa trenutnim (modifikovanim) vrednostima.
        /// Iskoristicemo KalkulativniElementi, PoslednjaZakljucana, DozvoliPromenuMpVp, KalkulacijaUtil.
        /// </summary>
        private EpH_Kalkulacija_Grid_TLP_MasovnaKorekcijaCena xKorekcija = null;
        /// <summary>
        /// Gates DebugCuvanje. When false, nothing is written to the debug output, although callers
        /// still build their message strings.
        /// </summary>
        bool mozedebug = true;

        /// <summary>
        /// Stores the shared correction object. It may be null: the bool checks then return true,
        /// the table check returns an empty summary, and IzdvojiZaUpis finds no id column, so it
        /// copies every non-deleted row.
        /// </summary>
        public EpH_Kalkulacija_Grid_TLP_CuvanjeHelper(EpH_Kalkulacija_Grid_TLP_MasovnaKorekcijaCena korekcija)
        {
            xKorekcija = korekcija;
        }


        /// <summary>
        /// Reads the new values from the calculative elements through DajNovuVrednost instead of
        /// taking them as arguments. Its permission and confirmation rules match the three-argument
        /// overloads. Any value it cannot read counts as 0 and so skips that check.
        /// </summary>
        public bool OLD_23_07_DaLiMozeSacuvati()
        {
            if (xKorekcija == null)
            {
                DebugCuvanje("DaLiMozeSacuvati", "xKorekcija == null -> return true");
                return true;
            }

            // trenutne vrednosti iz kalkulacije
            decimal novaVpc = DajNovuVrednost(SKR_VPBAP);
            decimal novaMpc = DajNovuVrednost(SKR_MPC);
            // TBR comes back as a decimal element value and is compared with the integer locked
            // rate. For example, 20m and 20 are equal, so no check fires.
            decimal noviTbr = DajNovuVrednost(SKR_TBR);

            // poslednja zakljucana cena (referentna)
            EpH_PoslednjaZakljucanaCena pz = xKorekcija.XPoslednjaZakljucana;
            // Without a locked price all old values are 0. Every non-zero new value then falls
            // into the "new without old" branches below: allowed silently with permission, blocked
            // without it, never asked.
            decimal staraVpc = (pz != null) ? pz.VpCena : 0;
            decimal staraMpc = (pz != null) ? pz.MpCena : 0;
            int staraTbr = (pz != null) ? pz.TBR_Prodaja : 0;

            // This one flag governs both the price checks and the tax-rate check.
            bool smeMenjati = xKorekcija.XDozvoliPromenuMpVp;

            DebugCuvanje("DaLiMozeSacuvati:ulaz", "smeMenjati=" + smeMenjati.ToString()
                + " | novaVpc=" + novaVpc.ToString() + " staraVpc=" + staraVpc.ToString()
                + " | novaMpc=" + novaMpc.ToString() + " staraMpc=" + staraMpc.ToString()
                + " | noviTbr=" + noviTbr.ToString() + " stariTbr=" + staraTbr.ToString());

            // ako nema NIKAKVIH cena u kalkulaciji -> nista da se cuva, pusti
            if (novaVpc + novaMpc == 0 && noviTbr == 0)
            {
                // Returning here skips every permission check and every dialog. The texts below
                // are not even loaded.
                DebugCuvanje("DaLiMozeSacuvati", "nema cena (sve 0) -> return true");
                return true;
            }

            // tekstovi za MessageBox
            string captionBg = Class1.EpH_GetTekstPoruke(4);
            string porukaVpc = Class1.EpH_GetTekstPoruke(66);
            string porukaMpc = Class1.EpH_GetTekstPoruke(67);
            string lblBegZak = Class1.EpH_GetTekstLekseme(1339); // staraBegZak
            string lblNov = Class1.EpH_GetTekstLekseme(1340);    // novaBegOtp

            // --- provera VP ---
            if (novaVpc != 0)
            {
                // VP decision table: new 0 is not checked; old non-zero and equal passes silently;
                // old non-zero and different asks Yes/No with permission and blocks without it;
                // old 0 passes silently with permission and blocks without it. Example: old 100,
                // new 120, permission true shows the question, and answering No returns false.
                if (staraVpc != 0)
                {
                    if (novaVpc != staraVpc)
                    {
                        if (smeMenjati)
                        {
                            DebugCuvanje("VP", "promena uz dozvolu -> pitanje Da/Ne");
                            // The "###,###,##0.00" format prints 1234.5 as 1,234.50, with group
                            // and decimal separators taken from the current culture. Closing the
                            // dialog in any way other than Yes counts as refusal.
                            System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(
                                porukaVpc + "\n\n" + lblBegZak + ":\t" + staraVpc.ToString("###,###,##0.00") + "\n" + lblNov + ":\t" + novaVpc.ToString("###,###,##0.00"),
                                captionBg,
                                System.Windows.Forms.MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question);
                            if (dr != System.Windows.Forms.DialogResult.Yes)
                            {
                                DebugCuvanje("VP", "korisnik odustao -> return false");
                                return false;
                            }
                        }
                        else
                        {
                            DebugCuvanje("VP", "promena bez dozvole -> blok");
                            // The stop message is a fixed text, not a looked-up one, and is the
                            // same for the VP and MP branches.
                            System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja VP i MP cene", captionBg,
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            return false;
                        }
                    }
                }
                else
                {
                    if (!smeMenjati)
                    {
                        DebugCuvanje("VP", "nova bez stare, bez dozvole -> blok");
                        System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja VP i MP cene", captionBg,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        return false;
                    }
                }
            }

            // --- provera MP ---
            if (novaMpc != 0)
            {
                // MP follows exactly the VP rules. Because VP is checked first, a VP refusal
                // returns before any MP dialog appears. A user may accept VP and still refuse MP,
                // which also yields false.
                if (staraMpc != 0)
                {
                    if (novaMpc != staraMpc)
                    {
                        if (smeMenjati)
                        {
                            DebugCuvanje("MP", "promena uz dozvolu -> pitanje Da/Ne");
                            System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(
                                porukaMpc + "\n\n" + lblBegZak + ":\t" + staraMpc.ToString("###,###,##0.00") + "\n" + lblNov + ":\t" + novaMpc.ToString("###,###,##0.00"),
                                captionBg,
                                System.Windows.Forms.MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question);
                            if (dr != System.Windows.Forms.DialogResult.Yes)
                            {
                                DebugCuvanje("MP", "korisnik odustao -> return false");
                                return false;
                            }
                        }
                        else
                        {
                            DebugCuvanje("MP", "promena bez dozvole -> blok");
                            System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja VP i MP cene", captionBg,
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            return false;
                        }
                    }
                }
                else
                {
                    if (!smeMenjati)
                    {
                        DebugCuvanje("MP", "nova bez stare, bez dozvole -> blok");
                        System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja VP i MP cene", captionBg,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        return false;
                    }
                }
            }

            // --- provera TBR ---
            if (noviTbr != 0)
            {
                // TBR never shows a question. A changed or newly set rate passes silently with
                // permission and shows a stop message without it.
                if (staraTbr != 0)
                {
                    if (noviTbr != staraTbr)
                    {
                        if (!smeMenjati)
                        {
                            DebugCuvanje(SKR_TBR, "promena bez dozvole -> blok");
                            System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja poreske stope", captionBg,
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            return false;
                        }
                    }
                }
                else
                {
                    if (!smeMenjati)
                    {
                        DebugCuvanje(SKR_TBR, "nova bez stare, bez dozvole -> blok");
                        System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja poreske stope", captionBg,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        return false;
                    }
                }
            }

            // Reaching here means each non-zero value was unchanged, confirmed, or allowed by
            // permission.
            DebugCuvanje("DaLiMozeSacuvati", "sve prošlo -> return true");
            return true;
        }
        

        /// <summary>
        /// Same decisions as the parameterless overload, but the caller supplies the new values, so
        /// no calculative elements are read. It writes debug output only on entry and at the two
        /// true exits.
        /// </summary>
        public bool OLD_23_07_DaLiMozeSacuvati(decimal novaVpc, decimal novaMpc, decimal noviTbr)
        {
            if (xKorekcija == null)
            {
                DebugCuvanje("DaLiMozeSacuvati", "xKorekcija == null -> return true");
                return true;
            }

            // poslednja zakljucana cena (referentna)
            EpH_PoslednjaZakljucanaCena pz = xKorekcija.XPoslednjaZakljucana;
            decimal staraVpc = (pz != null) ? pz.VpCena : 0;
            decimal staraMpc = (pz != null) ? pz.MpCena : 0;
            int staraTbr = (pz != null) ? pz.TBR_Prodaja : 0;

            // The permission flag is read once per call, so a change to it during the dialogs does
            // not affect this call.
            bool smeMenjati = xKorekcija.XDozvoliPromenuMpVp;

            DebugCuvanje("DaLiMozeSacuvati:ulaz", "smeMenjati=" + smeMenjati.ToString()
                + " | novaVpc=" + novaVpc.ToString() + " staraVpc=" + staraVpc.ToString()
                + " | novaMpc=" + novaMpc.ToString() + " staraMpc=" + staraMpc.ToString()
                + " | noviTbr=" + noviTbr.ToString() + " stariTbr=" + staraTbr.ToString());

            // ako nema NIKAKVIH cena u kalkulaciji -> nista da se cuva, pusti
            if (novaVpc + novaMpc == 0 && noviTbr == 0)
            {
                DebugCuvanje("DaLiMozeSacuvati", "nema cena (sve 0) -> return true");
                return true;
            }

            // tekstovi za MessageBox
            string captionBg = Class1.EpH_GetTekstPoruke(4);
            string porukaVpc = Class1.EpH_GetTekstPoruke(66);
            string porukaMpc = Class1.EpH_GetTekstPoruke(67);
            string lblBegZak = Class1.EpH_GetTekstLekseme(1339); // staraBegZak
            string lblNov = Class1.EpH_GetTekstLekseme(1340);    // novaBegOtp

            // --- provera VP ---
            if (novaVpc != 0)
            {
                // Same branch layout as the VP check in the parameterless overload: equality with
                // a non-zero old value needs nothing, a difference needs permission plus a Yes,
                // and a missing old value needs only permission.
                if (staraVpc != 0)
                {
                    if (novaVpc != staraVpc)
                    {
                        if (smeMenjati)
                        {
                            System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(
                                porukaVpc + "\n\n" + lblBegZak + ":\t" + staraVpc.ToString("###,###,##0.00") + "\n" + lblNov + ":\t" + novaVpc.ToString("###,###,##0.00"),
                                captionBg,
                                System.Windows.Forms.MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question);
                            if (dr != System.Windows.Forms.DialogResult.Yes)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja VP i MP cene", captionBg,
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            return false;
                        }
                    }
                }
                else
                {
                    if (!smeMenjati)
                    {
                        System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja VP i MP cene", captionBg,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        return false;
                    }
                }
            }

            // --- provera MP ---
            if (novaMpc != 0)
            {
                // MP uses the retail message text in the question but shares the fixed stop text
                // with VP.
                if (staraMpc != 0)
                {
                    if (novaMpc != staraMpc)
                    {
                        if (smeMenjati)
                        {
                            System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(
                                porukaMpc + "\n\n" + lblBegZak + ":\t" + staraMpc.ToString("###,###,##0.00") + "\n" + lblNov + ":\t" + novaMpc.ToString("###,###,##0.00"),
                                captionBg,
                                System.Windows.Forms.MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question);
                            if (dr != System.Windows.Forms.DialogResult.Yes)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja VP i MP cene", captionBg,
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            return false;
                        }
                    }
                }
                else
                {
                    if (!smeMenjati)
                    {
                        System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja VP i MP cene", captionBg,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        return false;
                    }
                }
            }

            // --- provera TBR ---
            if (noviTbr != 0)
            {
                // As elsewhere, a tax-rate difference is never confirmed by the user; only the
                // permission flag decides.
                if (staraTbr != 0)
                {
                    if (noviTbr != staraTbr)
                    {
                        if (!smeMenjati)
                        {
                            System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja poreske stope", captionBg,
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            return false;
                        }
                    }
                }
                else
                {
                    if (!smeMenjati)
                    {
                        System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja poreske stope", captionBg,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        return false;
                    }
                }
            }

            DebugCuvanje("DaLiMozeSacuvati", "sve prošlo -> return true");
            return true;
        }

        /// <summary>
        /// Overload used with caller-supplied values. Its decisions match the other two bool
        /// methods, and it logs every branch, including the silent passes, so a trace shows exactly
        /// why true or false came back. It returns false on the first refusal, and the checks run
        /// in the order VP, MP, TBR.
        /// </summary>
        public bool DaLiMozeSacuvati(decimal novaVpc, decimal novaMpc, decimal noviTbr)
        {
            if (xKorekcija == null)
            {
                DebugCuvanje("DaLiMozeSacuvati", "xKorekcija == null -> return true");
                return true;
            }

            // poslednja zakljucana cena (referentna)
            EpH_PoslednjaZakljucanaCena pz = xKorekcija.XPoslednjaZakljucana;

            // Old values default to 0 when there is no locked price. A stored 0 is therefore
            // indistinguishable from having no locked price.
            decimal staraVpc = (pz != null) ? pz.VpCena : 0;
            decimal staraMpc = (pz != null) ? pz.MpCena : 0;
            int staraTbr = (pz != null) ? pz.TBR_Prodaja : 0;

            bool smeMenjati = xKorekcija.XDozvoliPromenuMpVp;

            DebugCuvanje("DaLiMozeSacuvati:ulaz", "smeMenjati=" + smeMenjati.ToString()
                + " | novaVpc=" + novaVpc.ToString() + " staraVpc=" + staraVpc.ToString()
                + " | novaMpc=" + novaMpc.ToString() + " staraMpc=" + staraMpc.ToString()
                + " | noviTbr=" + noviTbr.ToString() + " stariTbr=" + staraTbr.ToString());

            // ako nema NIKAKVIH cena u kalkulaciji -> nista da se cuva, pusti
            if (novaVpc + novaMpc == 0 && noviTbr == 0)
            {
                DebugCuvanje("DaLiMozeSacuvati", "nema cena (sve 0) -> return true");
                return true;
            }

            // tekstovi za MessageBox
            string captionBg = Class1.EpH_GetTekstPoruke(4);
            // Texts are loaded only when at least one value is non-zero. The VP and MP questions
            // use different message numbers, while the caption is shared.
            string porukaVpc = Class1.EpH_GetTekstPoruke(66);
            string porukaMpc = Class1.EpH_GetTekstPoruke(67);
            string lblBegZak = Class1.EpH_GetTekstLekseme(1339); // staraBegZak
            string lblNov = Class1.EpH_GetTekstLekseme(1340);    // novaBegOtp

            // --- provera VP ---
            if (novaVpc != 0)
            {
                // A non-zero new VP with a non-zero old VP is compared exactly as decimals.
                // Example: 100.00 and 100.001 count as different and trigger the question.
                if (staraVpc != 0)
                {
                    if (novaVpc != staraVpc)
                    {
                        if (smeMenjati)
                        {
                            // The local caption is used only as a debug label. The dialog caption
                            // is captionBg.
                            string captionVp = "DaLiMozeSacuvati:VP";
                            DebugCuvanje(captionVp, "promena " + staraVpc.ToString() + " -> " + novaVpc.ToString() + " (trazi potvrdu)");
                            System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(
                                porukaVpc + "\n\n" + lblBegZak + ":\t" + staraVpc.ToString("###,###,##0.00") + "\n" + lblNov + ":\t" + novaVpc.ToString("###,###,##0.00"),
                                captionBg,
                                System.Windows.Forms.MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question);
                            // The answer is logged before it is evaluated, so the trace shows No
                            // or a closed dialog as well.
                            DebugCuvanje("DaLiMozeSacuvati:VP", "odgovor=" + dr.ToString());
                            if (dr != System.Windows.Forms.DialogResult.Yes)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            DebugCuvanje("DaLiMozeSacuvati:VP", "promena bez prava -> BLOKADA");
                            System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja VP i MP cene", captionBg,
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            return false;
                        }
                    }
                    else
                    {
                        // An equal price needs neither a question nor permission, even when the
                        // flag is false.
                        DebugCuvanje("DaLiMozeSacuvati:VP", "nova == stara -> nema pitanja");
                    }
                }
                else
                {
                    // Without a locked VP there is nothing to show as "old", so with permission
                    // the value passes without a question, and without permission it is blocked.
                    if (!smeMenjati)
                    {
                        DebugCuvanje("DaLiMozeSacuvati:VP", "nova bez stare, bez prava -> BLOKADA");
                        System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja VP i MP cene", captionBg,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        return false;
                    }
                    // Execution falls through to the MP check after this pass.
                    DebugCuvanje("DaLiMozeSacuvati:VP", "nova bez stare, ima pravo -> prolazi");
                }
            }

            // --- provera MP ---
            if (novaMpc != 0)
            {
                // Same rules as VP, applied to the retail price. The VP question, if any, has
                // already been answered Yes by this point.
                if (staraMpc != 0)
                {
                    if (novaMpc != staraMpc)
                    {
                        if (smeMenjati)
                        {
                            string captionMp = "DaLiMozeSacuvati:MP";
                            DebugCuvanje(captionMp, "promena " + staraMpc.ToString() + " -> " + novaMpc.ToString() + " (trazi potvrdu)");
                            // Shows the old and new retail price on two lines, each labelled with
                            // a looked-up lexeme and separated by a tab.
                            System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(
                                porukaMpc + "\n\n" + lblBegZak + ":\t" + staraMpc.ToString("###,###,##0.00") + "\n" + lblNov + ":\t" + novaMpc.ToString("###,###,##0.00"),
                                captionBg,
                                System.Windows.Forms.MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question);
                            DebugCuvanje("DaLiMozeSacuvati:MP", "odgovor=" + dr.ToString());
                            if (dr != System.Windows.Forms.DialogResult.Yes)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            DebugCuvanje("DaLiMozeSacuvati:MP", "promena bez prava -> BLOKADA");
                            System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja VP i MP cene", captionBg,
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            return false;
                        }
                    }
                    else
                    {
                        // An equal MP needs neither a question nor permission.
                        DebugCuvanje("DaLiMozeSacuvati:MP", "nova == stara -> nema pitanja");
                    }
                }
                else
                {
                    // A new MP with no locked MP is blocked without permission and passes silently
                    // with it.
                    if (!smeMenjati)
                    {
                        DebugCuvanje("DaLiMozeSacuvati:MP", "nova bez stare, bez prava -> BLOKADA");
                        System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja VP i MP cene", captionBg,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        return false;
                    }
                    DebugCuvanje("DaLiMozeSacuvati:MP", "nova bez stare, ima pravo -> prolazi");
                }
            }

            // --- provera TBR ---
            if (noviTbr != 0)
            {
                // TBR is an integer on the locked side, so a decimal new rate such as 20.5 differs
                // from 20 and needs permission.
                if (staraTbr != 0)
                {
                    if (noviTbr != staraTbr)
                    {
                        // Only the missing permission stops a tax-rate change. There is no Yes/No
                        // step for TBR.
                        if (!smeMenjati)
                        {
                            string captionTbr = "DaLiMozeSacuvati:TBR";
                            DebugCuvanje(captionTbr, "promena " + staraTbr.ToString() + " -> " + noviTbr.ToString() + " bez prava -> BLOKADA");
                            System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja poreske stope", captionBg,
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            return false;
                        }
                        // The permitted change is only logged; execution continues to the final
                        // return.
                        string captionTbrOk = "DaLiMozeSacuvati:TBR";
                        DebugCuvanje(captionTbrOk, "promena " + staraTbr.ToString() + " -> " + noviTbr.ToString() + " ima pravo -> prolazi");
                    }
                    else
                    {
                        DebugCuvanje("DaLiMozeSacuvati:TBR", "nov == star -> nema pitanja");
                    }
                }
                else
                {
                    // A new rate without a locked rate is blocked without permission and passes
                    // silently with it.
                    if (!smeMenjati)
                    {
                        DebugCuvanje("DaLiMozeSacuvati:TBR", "nov bez starog, bez prava -> BLOKADA");
                        System.Windows.Forms.MessageBox.Show("Nemate pravo menjanja poreske stope", captionBg,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        return false;
                    }
                    DebugCuvanje("DaLiMozeSacuvati:TBR", "nov bez starog, ima pravo -> prolazi");
                }
            }

            // All present values passed their checks, so the save may proceed.
            DebugCuvanje("DaLiMozeSacuvati", "sve prošlo -> return true");
            return true;
        }

        /// <summary>
        /// Table variant whose summary stores id and fk_artikal as strings. It pairs with
        /// OLD_24_07_IzdvojiZaUpis, which compares ids as text. Its row filter and description text
        /// match DaLiMozeSacuvati(DataTable, int, DateTime?).
        /// </summary>
        public DataTable OLD_24_07_DaLiMozeSacuvati(DataTable izmenjeni, int fkCenovnik, DateTime? datum)
        {
            // Summary schema: "Oznaci" is the checkbox the user clears to exclude a row, "opis"
            // holds the change text, and "id" is what the extraction step matches on.
            DataTable summary = new DataTable("SummaryCuvanje");
            summary.Columns.Add("Oznaci", typeof(bool));
            summary.Columns.Add("sifra", typeof(string));
            summary.Columns.Add("naziv", typeof(string));
            summary.Columns.Add("opis", typeof(string));
            summary.Columns.Add("id", typeof(string));
            summary.Columns.Add("fk_artikal", typeof(string));

            // Always returns a table with the full column set, even when empty, so the caller can
            // bind it without extra checks.
            if (xKorekcija == null || izmenjeni == null || izmenjeni.Rows.Count == 0)
            {
                DebugCuvanje("DaLiMozeSacuvati:masovno", "nema podataka -> prazan summary");
                return summary;
            }

            // With no date given, the locked prices are looked up at KalkulacijaUtil.DefaultDatum.
            DateTime datumZaUpit = datum.HasValue ? datum.Value : xKorekcija.XKalkulacijaUtil.DefaultDatum;

            // nazivi kolona u izmenjenim
            string kolId = xKorekcija.DajNazivKolone(izmenjeni, "id");
            // DajNazivKolone returns the actual column name, or an empty string when the column is
            // missing. Each read below tests for "" before indexing, so a missing column just
            // leaves the default value.
            string kolArtikal = xKorekcija.DajNazivKolone(izmenjeni, "fk_artikal");
            string kolSifra = xKorekcija.DajNazivKolone(izmenjeni, "sifra_prikaz");
            string kolNaziv = xKorekcija.DajNazivKolone(izmenjeni, "naziv");
            string kolVpc = xKorekcija.DajNazivKolone(izmenjeni, "vpbp");
            string kolMpc = xKorekcija.DajNazivKolone(izmenjeni, "mpc");
            string kolTbr = xKorekcija.DajNazivKolone(izmenjeni, "tbr");

            string captionVp = BibliotekaKlasa.Class1.EpH_GetTekstPoruke(66);  // potvrdaVp
            string captionMp = BibliotekaKlasa.Class1.EpH_GetTekstPoruke(67);  // potvrdaMp
            string captionTbr = BibliotekaKlasa.Class1.EpH_GetTekstPoruke(460); // poreskaStopa
            string lblBegZak = BibliotekaKlasa.Class1.EpH_GetTekstLekseme(1339); // staraBegZak
            string lblNov = BibliotekaKlasa.Class1.EpH_GetTekstLekseme(1340);    // novaBegOtp

            foreach (DataRow red in izmenjeni.Rows)
            {
                // Reading a field of a Deleted row throws DeletedRowInaccessibleException, so
                // these rows must be skipped before any indexer access.
                if (red.RowState == DataRowState.Deleted) { continue; }

                string id = "";
                if (kolId != "" && red[kolId] != null && red[kolId] != DBNull.Value)
                    id = red[kolId].ToString();

                int fkArtikal = 0;
                if (kolArtikal != "" && red[kolArtikal] != null && red[kolArtikal] != DBNull.Value)
                {
                    // An unconvertible value becomes 0 instead of aborting the whole pass. The
                    // same applies to the price and rate reads below.
                    try { fkArtikal = Convert.ToInt32(red[kolArtikal]); } catch { fkArtikal = 0; }
                }

                decimal vpc = 0; decimal mpc = 0; int tbr = 0;
                if (kolVpc != "" && red[kolVpc] != null && red[kolVpc] != DBNull.Value)
                { try { vpc = Convert.ToDecimal(red[kolVpc]); } catch { vpc = 0; } }
                if (kolMpc != "" && red[kolMpc] != null && red[kolMpc] != DBNull.Value)
                { try { mpc = Convert.ToDecimal(red[kolMpc]); } catch { mpc = 0; } }
                // A tax rate stored as a decimal such as 20.0 converts to 20. A value that cannot
                // be converted leaves tbr at 0.
                if (kolTbr != "" && red[kolTbr] != null && red[kolTbr] != DBNull.Value)
                { try { tbr = Convert.ToInt32(red[kolTbr]); } catch { tbr = 0; } }

                // sve nula -> preskoci (ne diramo, nema smisla da se validira)
                if (vpc == 0 && mpc == 0 && tbr == 0) { continue; }

                // ucitaj poslednju zakljucanu za ovaj artikal
                xKorekcija.NapuniPoslednjuZakljucanu(fkCenovnik, fkArtikal, datumZaUpit);
                // NapuniPoslednjuZakljucanu overwrites XPoslednjaZakljucana on the shared object
                // for each article. After the loop, that property holds the last processed
                // article's locked price, not the one the object held before.
                EpH_PoslednjaZakljucanaCena pz = xKorekcija.XPoslednjaZakljucana;
                decimal staraVpc = (pz != null) ? pz.VpCena : 0;
                decimal staraMpc = (pz != null) ? pz.MpCena : 0;
                int staraTbr = (pz != null) ? pz.TBR_Prodaja : 0;

                string opis = "";

                // A value is reported when it is non-zero and either has no locked counterpart or
                // differs from it. Example: new 120, old 100 gives "...: <old label> 100.00 ->
                // <new label> 120.00"; new 100, old 100 gives nothing.
                if (vpc != 0 && (staraVpc == 0 || vpc != staraVpc))
                {
                    opis = captionVp + ": " + lblBegZak + " " + staraVpc.ToString("###,###,##0.00") + " -> " + lblNov + " " + vpc.ToString("###,###,##0.00");
                }
                if (mpc != 0 && (staraMpc == 0 || mpc != staraMpc))
                {
                    string s = captionMp + ": " + lblBegZak + " " + staraMpc.ToString("###,###,##0.00") + " -> " + lblNov + " " + mpc.ToString("###,###,##0.00");
                    // Each change part is appended with "   |   " as a separator, so one row can
                    // describe up to three changes.
                    opis = (opis == "") ? s : opis + "   |   " + s;
                }
                if (tbr != 0 && (staraTbr == 0 || tbr != staraTbr))
                {
                    // Tax rates are shown as plain integers, without the price format.
                    string s = captionTbr + ": " + staraTbr.ToString() + " -> " + tbr.ToString();
                    opis = (opis == "") ? s : opis + "   |   " + s;
                }

                // ako u ovom redu nema promena cena - nece se cuvati, ne ide u summary
                if (opis == "") { continue; }

                // podaci za prikaz u summary
                string sifra = "";
                string naziv = "";
                if (kolSifra != "" && red[kolSifra] != null && red[kolSifra] != DBNull.Value) { sifra = red[kolSifra].ToString(); }
                if (kolNaziv != "" && red[kolNaziv] != null && red[kolNaziv] != DBNull.Value) { naziv = red[kolNaziv].ToString(); }

                DataRow novi = summary.NewRow();
                // Every listed row starts checked, so saving without touching the summary keeps
                // all of them.
                novi["Oznaci"] = true;
                novi["sifra"] = sifra;
                novi["naziv"] = naziv;
                novi["opis"] = opis;
                novi["id"] = id;
                // fk_artikal is stored as text here, so the text of 0 appears when the article
                // could not be read.
                novi["fk_artikal"] = fkArtikal.ToString();
                summary.Rows.Add(novi);
            }

            DebugCuvanje("DaLiMozeSacuvati:masovno", "izmenjenih=" + izmenjeni.Rows.Count.ToString() + " za potvrdu=" + summary.Rows.Count.ToString());
            return summary;
        }


        /// <summary>
        /// Builds the confirmation summary for a table of edited rows. The rules match the
        /// string-id variant, but id is a long and fk_artikal an int, which is what IzdvojiZaUpis
        /// expects. Each row is logged with its position, so skipped rows can be traced.
        /// </summary>
        public DataTable DaLiMozeSacuvati(DataTable izmenjeni, int fkCenovnik, DateTime? datum)
        {
            DataTable summary = new DataTable("SummaryCuvanje");
            summary.Columns.Add("Oznaci", typeof(bool));
            summary.Columns.Add("sifra", typeof(string));
            summary.Columns.Add("naziv", typeof(string));
            summary.Columns.Add("opis", typeof(string));
            // id is typed long so IzdvojiZaUpis can compare it numerically with the edited rows.
            summary.Columns.Add("id", typeof(long));
            summary.Columns.Add("fk_artikal", typeof(int));

            // Empty input or no correction object gives an empty summary with full columns, and
            // IzdvojiZaUpis then excludes nothing.
            if (xKorekcija == null || izmenjeni == null || izmenjeni.Rows.Count == 0)
            {
                DebugCuvanje("DaLiMozeSacuvati:masovno", "nema podataka -> prazan summary");
                return summary;
            }

            // DefaultDatum is used when no date is passed; the date decides which locked price
            // counts as "last".
            DateTime datumZaUpit = datum.HasValue ? datum.Value : xKorekcija.XKalkulacijaUtil.DefaultDatum;

            // The date is logged as dd.MM.yyyy for the trace only; the lookup uses the full
            // DateTime.
            DebugCuvanje("DaLiMozeSacuvati:START", "izmenjenih=" + izmenjeni.Rows.Count.ToString() + " fkCenovnik=" + fkCenovnik.ToString()
                + " datum=" + datumZaUpit.ToString("dd.MM.yyyy"));

            string kolId = xKorekcija.DajNazivKolone(izmenjeni, "id");
            string kolArtikal = xKorekcija.DajNazivKolone(izmenjeni, "fk_artikal");
            string kolSifra = xKorekcija.DajNazivKolone(izmenjeni, "sifra_prikaz");
            string kolNaziv = xKorekcija.DajNazivKolone(izmenjeni, "naziv");
            string kolVpc = xKorekcija.DajNazivKolone(izmenjeni, "vpbp");
            string kolMpc = xKorekcija.DajNazivKolone(izmenjeni, "mpc");
            string kolTbr = xKorekcija.DajNazivKolone(izmenjeni, "tbr");

            // Logs the resolved column names. An empty name in this line explains why a value
            // stayed 0 for every row.
            DebugCuvanje("DaLiMozeSacuvati:KOLONE", "id=" + kolId + " fk_artikal=" + kolArtikal + " sifra=" + kolSifra + " naziv=" + kolNaziv
                + " vpbp=" + kolVpc + " mpc=" + kolMpc + " tbr=" + kolTbr);

            string captionVp = BibliotekaKlasa.Class1.EpH_GetTekstPoruke(66);
            string captionMp = BibliotekaKlasa.Class1.EpH_GetTekstPoruke(67);
            string captionTbr = BibliotekaKlasa.Class1.EpH_GetTekstPoruke(460);
            string lblBegZak = BibliotekaKlasa.Class1.EpH_GetTekstLekseme(1339);
            string lblNov = BibliotekaKlasa.Class1.EpH_GetTekstLekseme(1340);

            // redniBroj counts every row, Deleted ones included, and is used only in debug labels.
            int redniBroj = 0;
            foreach (DataRow red in izmenjeni.Rows)
            {
                redniBroj++;

                if (red.RowState == DataRowState.Deleted)
                {
                    DebugCuvanje("DaLiMozeSacuvati:red " + redniBroj.ToString(), "Deleted -> preskacem");
                    continue;
                }

                long id = 0;
                if (kolId != "" && red[kolId] != null && red[kolId] != DBNull.Value)
                {
                    // An id that cannot be converted becomes 0. A summary row with id 0 can never
                    // exclude anything in IzdvojiZaUpis.
                    try { id = Convert.ToInt64(red[kolId]); } catch { id = 0; }
                }

                int fkArtikal = 0;
                if (kolArtikal != "" && red[kolArtikal] != null && red[kolArtikal] != DBNull.Value)
                {
                    try { fkArtikal = Convert.ToInt32(red[kolArtikal]); } catch { fkArtikal = 0; }
                }

                decimal vpc = 0; decimal mpc = 0; int tbr = 0;
                if (kolVpc != "" && red[kolVpc] != null && red[kolVpc] != DBNull.Value)
                { try { vpc = Convert.ToDecimal(red[kolVpc]); } catch { vpc = 0; } }
                if (kolMpc != "" && red[kolMpc] != null && red[kolMpc] != DBNull.Value)
                { try { mpc = Convert.ToDecimal(red[kolMpc]); } catch { mpc = 0; } }
                if (kolTbr != "" && red[kolTbr] != null && red[kolTbr] != DBNull.Value)
                { try { tbr = Convert.ToInt32(red[kolTbr]); } catch { tbr = 0; } }

                // All-zero rows are skipped before the locked price is loaded, so no lookup runs
                // for them.
                if (vpc == 0 && mpc == 0 && tbr == 0)
                {
                    DebugCuvanje("DaLiMozeSacuvati:red " + redniBroj.ToString(), "id=" + id.ToString() + " fk_artikal=" + fkArtikal.ToString() + " sve nula -> preskacem");
                    continue;
                }

                // Reloads the shared locked price for this article; pz is read immediately after,
                // before the next row overwrites it.
                xKorekcija.NapuniPoslednjuZakljucanu(fkCenovnik, fkArtikal, datumZaUpit);
                EpH_PoslednjaZakljucanaCena pz = xKorekcija.XPoslednjaZakljucana;
                decimal staraVpc = (pz != null) ? pz.VpCena : 0;
                decimal staraMpc = (pz != null) ? pz.MpCena : 0;
                int staraTbr = (pz != null) ? pz.TBR_Prodaja : 0;

                DebugCuvanje("DaLiMozeSacuvati:red " + redniBroj.ToString(), "id=" + id.ToString() + " fk_artikal=" + fkArtikal.ToString()
                    + " | VP nova=" + vpc.ToString() + " stara=" + staraVpc.ToString()
                    + " | MP nova=" + mpc.ToString() + " stara=" + staraMpc.ToString()
                    + " | TBR nov=" + tbr.ToString() + " star=" + staraTbr.ToString());

                string opis = "";
                // && binds tighter than ||, so this reads vpc != 0 and (differs from a non-zero
                // old value, or old is 0). Since a non-zero vpc always differs from an old 0, this
                // equals vpc != 0 and vpc != staraVpc. Example: new 50, old 0 is reported as 0.00
                // -> 50.00.
                if (vpc != 0 && (staraVpc != 0 && vpc != staraVpc || staraVpc == 0))
                {
                    opis = captionVp + ": " + lblBegZak + " " + staraVpc.ToString("###,###,##0.00") + " -> " + lblNov + " " + vpc.ToString("###,###,##0.00");
                }
                // Same test for the retail price; a non-zero new MP equal to the locked MP adds
                // nothing.
                if (mpc != 0 && (staraMpc != 0 && mpc != staraMpc || staraMpc == 0))
                {
                    string s = captionMp + ": " + lblBegZak + " " + staraMpc.ToString("###,###,##0.00") + " -> " + lblNov + " " + mpc.ToString("###,###,##0.00");
                    opis = (opis == "") ? s : opis + "   |   " + s;
                }
                // Integer rates are compared directly. Example: new 20, old 10 adds "<caption>: 10
                // -> 20".
                if (tbr != 0 && (staraTbr != 0 && tbr != staraTbr || staraTbr == 0))
                {
                    string s = captionTbr + ": " + staraTbr.ToString() + " -> " + tbr.ToString();
                    opis = (opis == "") ? s : opis + "   |   " + s;
                }

                // Rows with no price difference are left out, yet are still written later, because
                // extraction removes only unchecked listed ids.
                if (opis == "")
                {
                    DebugCuvanje("DaLiMozeSacuvati:red " + redniBroj.ToString(), "id=" + id.ToString() + " nema promene cene -> NE ide u summary");
                    continue;
                }

                string sifra = "";
                string naziv = "";
                if (kolSifra != "" && red[kolSifra] != null && red[kolSifra] != DBNull.Value) { sifra = red[kolSifra].ToString(); }
                if (kolNaziv != "" && red[kolNaziv] != null && red[kolNaziv] != DBNull.Value) { naziv = red[kolNaziv].ToString(); }

                DataRow novi = summary.NewRow();
                novi["Oznaci"] = true;
                novi["sifra"] = sifra;
                novi["naziv"] = naziv;
                novi["opis"] = opis;
                novi["id"] = id;
                // The article key is stored as an int to match the column type declared above.
                novi["fk_artikal"] = fkArtikal;
                summary.Rows.Add(novi);

                // Marks the row as listed, with the full description, in the trace.
                DebugCuvanje("DaLiMozeSacuvati:red " + redniBroj.ToString(), "id=" + id.ToString() + " USAO u summary | opis=" + opis);
            }

            // Compares the edited row count with the listed count. Deleted, all-zero and unchanged
            // rows account for the difference.
            DebugCuvanje("DaLiMozeSacuvati:KRAJ", "izmenjenih=" + izmenjeni.Rows.Count.ToString() + " za potvrdu=" + summary.Rows.Count.ToString());
            return summary;
        }

        /// <summary>
        /// Text-id counterpart of IzdvojiZaUpis, meant for a summary whose id column holds strings.
        /// Ids are compared as their ToString text, so "12" and "12.0" would not match.
        /// </summary>
        public DataTable OLD_24_07_IzdvojiZaUpis(DataTable izmenjeni, DataTable summary)
        {
            // A null input returns null, not an empty table, so callers must check for both
            // results.
            if (izmenjeni == null) { return null; }

            // ista struktura kao izmenjeni
            DataTable zaUpis = izmenjeni.Clone();

            // Clone copies only the schema, so an empty input yields an empty table with the same
            // columns.
            if (izmenjeni.Rows.Count == 0) { return zaUpis; }

            // id-evi koji su ODCEKIRANI (Oznaci = false) u summary-ju
            List<string> odcekirani = new List<string>();
            // Without a usable summary, nothing is excluded and every non-deleted edited row is
            // copied.
            if (summary != null && summary.Rows.Count > 0
                && summary.Columns.Contains("Oznaci") && summary.Columns.Contains("id"))
            {
                foreach (DataRow sr in summary.Rows)
                {
                    bool oznacen = false;
                    if (sr["Oznaci"] != null && sr["Oznaci"] != DBNull.Value)
                    {
                        // A value that cannot be read as a bool counts as unchecked, so that row's
                        // id is excluded.
                        try { oznacen = Convert.ToBoolean(sr["Oznaci"]); } catch { oznacen = false; }
                    }
                    if (oznacen) { continue; } // cekiran -> ostaje

                    string id = "";
                    if (sr["id"] != null && sr["id"] != DBNull.Value) { id = sr["id"].ToString(); }
                    // Empty ids cannot exclude anything, and duplicates are stored once.
                    // List.Contains is a linear search per lookup.
                    if (id != "" && !odcekirani.Contains(id)) { odcekirani.Add(id); }
                }
            }

            // prolaz kroz izmenjene - uvezi samo ono sto NIJE odcekirano
            string kolId = (xKorekcija != null) ? xKorekcija.DajNazivKolone(izmenjeni, "id") : "";
            foreach (DataRow red in izmenjeni.Rows)
            {
                if (red.RowState == DataRowState.Deleted) { continue; }

                string id = "";
                if (kolId != "" && red[kolId] != null && red[kolId] != DBNull.Value) { id = red[kolId].ToString(); }

                // Rows without an id are always written; only a matching unchecked id removes a
                // row.
                if (id != "" && odcekirani.Contains(id)) { continue; } // odcekiran -> ne ide na upis

                // ImportRow keeps the row's original and current values and its RowState, so
                // Modified rows stay Modified in the output.
                zaUpis.ImportRow(red);
            }

            DebugCuvanje("IzdvojiZaUpis", "izmenjenih=" + izmenjeni.Rows.Count.ToString()
                + " odčekiranih=" + odcekirani.Count.ToString() + " za upis=" + zaUpis.Rows.Count.ToString());
            return zaUpis;
        }



                /// <summary>
                /// Returns a copy of the edited rows, minus those whose id matches a summary row
                /// the user unchecked. It is meant to be called with the table returned by
                /// DaLiMozeSacuvati(DataTable, int, DateTime?). Rows never listed in the summary,
                /// Added and Modified alike, are kept.
                /// </summary>
                public DataTable IzdvojiZaUpis(DataTable izmenjeni, DataTable summary)
                {
                    if (izmenjeni == null) { return null; }

                    // ista struktura kao izmenjeni
                    DataTable zaUpis = izmenjeni.Clone();

                    // An empty input returns the schema-only clone.
                    if (izmenjeni.Rows.Count == 0) { return zaUpis; }

                    // id-evi koji su ODCEKIRANI (Oznaci = false) u summary-ju
                    List<long> odcekirani = new List<long>();
                    // The summary needs both "Oznaci" and "id" columns; otherwise no id is
                    // excluded.
                    if (summary != null && summary.Rows.Count > 0
                        && summary.Columns.Contains("Oznaci") && summary.Columns.Contains("id"))
                    {
                        foreach (DataRow sr in summary.Rows)
                        {
                            bool oznacen = false;
                            if (sr["Oznaci"] != null && sr["Oznaci"] != DBNull.Value)
                            {
                                // A null or unconvertible checkbox value counts as unchecked,
                                // which excludes the row.
                                try { oznacen = Convert.ToBoolean(sr["Oznaci"]); } catch { oznacen = false; }
                            }
                            if (oznacen) { continue; } // cekiran -> ostaje

                            long id = 0;
                            if (sr["id"] != null && sr["id"] != DBNull.Value)
                            {
                                // Accepts long ids, or anything Convert.ToInt64 can read. A failed
                                // conversion leaves 0, which is ignored.
                                try { id = Convert.ToInt64(sr["id"]); } catch { id = 0; }
                            }
                            // Id 0 is reserved for "no id" and never added, so rows whose id
                            // failed to convert cannot be excluded.
                            if (id != 0 && !odcekirani.Contains(id)) { odcekirani.Add(id); }
                        }
                    }

                    // prolaz kroz izmenjene - uvezi samo ono sto NIJE odcekirano
                    string kolId = (xKorekcija != null) ? xKorekcija.DajNazivKolone(izmenjeni, "id") : "";
                    foreach (DataRow red in izmenjeni.Rows)
                    {
                        // Deleted rows are not copied, so the returned table carries no deletions.
                        if (red.RowState == DataRowState.Deleted) { continue; }

                        long id = 0;
                        if (kolId != "" && red[kolId] != null && red[kolId] != DBNull.Value)
                        {
                            // The edited row's id is converted the same way as the summary id, so
                            // both sides compare as long values.
                            try { id = Convert.ToInt64(red[kolId]); } catch { id = 0; }
                        }

                        // Example: summary ids 5 (checked) and 7 (unchecked) exclude only 7;
                        // edited rows 5, 7 and 9 give 5 and 9.
                        if (id != 0 && odcekirani.Contains(id)) { continue; } // odcekiran -> ne ide na upis

                        // The imported row keeps its RowState, so a later update still treats it
                        // as an edit.
                        zaUpis.ImportRow(red);
                    }

                    // Logs the edited, excluded and remaining counts. Excluded counts distinct
                    // unchecked ids, not removed rows.
                    DebugCuvanje("IzdvojiZaUpis", "izmenjenih=" + izmenjeni.Rows.Count.ToString()
                        + " odčekiranih=" + odcekirani.Count.ToString() + " za upis=" + zaUpis.Rows.Count.ToString());
                    return zaUpis;
                }


        /// <summary>
        /// Vraca novu vrednost za element po skrNazivu iz KalkulativniElementi MasovnaKorekcija-e.
        /// Ne radi Refresh - trenutna vrednost je vec tu u KalkulativniElement.Vrednost.
        /// </summary>
        private decimal DajNovuVrednost(string skrNaziv)
        {
            // Any failure while looking up or reading the element yields 0, which the
            // parameterless check treats as "no value" and so skips.
            try
            {
                // Looks up the element by short name on the shared correction object; the result
                // reflects the values as currently edited.
                EpH_Kalkulacija_Grid_TLP_KalkulativniElement kalEle = xKorekcija.DajKalElement(skrNaziv);

                // A missing element returns 0. If all three are missing, the check returns true
                // with no dialog.
                if (kalEle == null)
                {
                    DebugCuvanje("DajNovuVrednost", "element '" + skrNaziv + "' == null -> 0");
                    return 0;
                }

                // Dumps the element's key fields to the debug output; reading them does not change
                // the element.
                DebugCuvanje(
                    "DajNovuVrednost",
                     "skr=" + kalEle.SkrNazivFk_St_43
                    + " Id=" + kalEle.Id.ToString()
                    + " Fk_St_43=" + kalEle.Fk_St_43.ToString()
                    + " Redni=" + kalEle.Redni_Broj_KalEle.ToString()
                    + " Vrednost=" + kalEle.Vrednost.ToString()
                    + " OldValueVrednost=" + kalEle.OldValueVrednost.ToString()
                    + " Default_Vrednost=" + kalEle.Default_Vrednost.ToString()
                    + " Zaokruzenje_Na=" + kalEle.Zaokruzenje_Na.ToString()
                    + " Da_Li_Se_unosi=" + kalEle.Da_Li_Se_unosi.ToString()
                );
                // Returns the current value directly, without refreshing or rounding it here.
                return kalEle.Vrednost;
            }
            catch (Exception ex)
            {
                // Only the message is logged. The exception is swallowed and 0 is returned.
                DebugCuvanje("DajNovuVrednost", "GRESKA '" + skrNaziv + "': " + ex.Message);
                return 0;
            }
        }


        /// <summary>
        /// Writes "CUVANJE [tacka] poruka" through Debug.WriteLine, which produces output only in
        /// builds where DEBUG is defined, and only while mozedebug is true.
        /// </summary>
        private void DebugCuvanje(string tacka, string poruka)
        {
            if(mozedebug) System.Diagnostics.Debug.WriteLine("CUVANJE [" + tacka + "] " + poruka);
        }

    }
}
