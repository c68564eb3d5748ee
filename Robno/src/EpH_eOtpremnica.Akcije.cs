/*
 * Holds the action logic of the delivery-note form: which actions are allowed, sending documents
 * to SEOP, and reloading the grids afterwards. AkcijaDozvoljena is the gate. It takes an action
 * id, reads the selected tab and the current record of that tab (CURRENT_IZO, CURRENT_IZP,
 * CURRENT_ULO, CURRENT_ULP), and checks the record's external status or grid flags. The send
 * handlers confirm with the user and call PosaljiDokument_SEOP only when that gate returns true,
 * and only after a successful send do they call OsveziGridovePosleAkcija for the affected grid.
 * The split-button menu builder creates items whose ID values (17415, 17285) are the same ids the
 * context-menu click handler switches on, so the two methods must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using BazneKlase;
using evveVel;
using EpControls;
using BibliotekaKlasa;
using Europos.System;
using Europos.Kontroleri;
using Europos.PoslovneKlase;
using Europos.Excel;
using RestSharp;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    public partial class EpH_eOtpremnica:BaznaForma
    {
        #region RESFRESH
        /// <summary>
        /// Reloads any of the four document grids whose flag is true and then tries to put the
        /// cursor back on the record that was current. Each grid is handled only when its tab page
        /// is still in TAB_CTRL_MAIN and its current record has a non-null key, so a hidden tab or
        /// an empty selection is skipped without reloading.
        /// </summary>
        private void OsveziGridovePosleAkcija(bool refreshIZO, bool refreshIZP, bool refreshULO, bool refreshULP)
        {
            if (refreshIZO == true)
            {                
                if (TAB_CTRL_MAIN.TabPages.Contains(TP_IZLAZNE_OTP) == true)
                {
                    // The key is read before Fill_DGV_IZO runs, so it still holds the record that
                    // was current before the reload and can be searched for afterwards.
                    long? filterIZO = CURRENT_IZO.Fk_Dokument;
                    if (filterIZO != null)
                    {
                        // Refills the grid with the true argument. The scroll reset and layout
                        // below run after the fill, so the relocation starts from the leftmost
                        // column of the refreshed grid.
                        Fill_DGV_IZO(true);

                        DGV_IZO.HorizontalScrollingOffset = 0;
                        DGV_IZO.PerformLayout();

                        // Locating is tried only when the binding source has rows; on an empty
                        // result the grid is left as filled.
                        if (BS_DGV_IZO.Count > 0)
                        {
                            try
                            {
                                // Searches for the saved key in the kIZO_FK_Dokument column,
                                // passed as text. If the search throws, the catch falls back to
                                // the first row.
                                DGV_IZO.EpH_Lociraj(filterIZO.Value.ToString(), kIZO_FK_Dokument.Name, false);
                            }
                            catch
                            {
                                // trazi zadati red
                                try
                                {
                                    // Fallback that selects row 0 in the column of the first
                                    // displayed cell. If the grid has no displayed cell this
                                    // throws as well, and the inner catch ignores it, so the
                                    // refresh never reports an error.
                                    DGV_IZO.EpH_SetSpecificRow(0, DGV_IZO.FirstDisplayedCell.OwningColumn.Index);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }

            if (refreshIZP == true)
            {
                if (TAB_CTRL_MAIN.TabPages.Contains(TP_IZLAZNE_PRI) == true)
                {
                    // Same sequence as the IZO block, keyed by Fk_Dokument of the current IZP
                    // record and the kIZP_FK_Dokument column.
                    long? filterIZP = CURRENT_IZP.Fk_Dokument;
                    if (filterIZP != null)
                    {
                        Fill_DGV_IZP(true);

                        DGV_IZP.HorizontalScrollingOffset = 0;
                        DGV_IZP.PerformLayout();

                        if (BS_DGV_IZP.Count > 0)
                        {
                            try
                            {
                                // Searches by the saved key; any failure drops to the row-0
                                // fallback below.
                                DGV_IZP.EpH_Lociraj(filterIZP.Value.ToString(), kIZP_FK_Dokument.Name, false);
                            }
                            catch
                            {
                                // trazi zadati red
                                try
                                {
                                    // Row-0 fallback for the IZP grid; exceptions here are
                                    // swallowed.
                                    DGV_IZP.EpH_SetSpecificRow(0, DGV_IZP.FirstDisplayedCell.OwningColumn.Index);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }

            if (refreshULO == true)
            {                
                if (TAB_CTRL_MAIN.TabPages.Contains(TP_ULAZNE_OTP) == true)
                {
                    // The ULO block uses fk_header, not Fk_Dokument, as its key, and matches it
                    // against the kULO_FK_Header column.
                    long? filterULO = CURRENT_ULO.fk_header;
                    if (filterULO != null)
                    {
                        Fill_DGV_ULO(true);

                        DGV_ULO.HorizontalScrollingOffset = 0;
                        DGV_ULO.PerformLayout();

                        if (BS_DGV_ULO.Count > 0)
                        {
                            try
                            {
                                // Searches for the saved header key in the refreshed ULO grid.
                                DGV_ULO.EpH_Lociraj(filterULO.Value.ToString(), kULO_FK_Header.Name, false);
                            }
                            catch
                            {
                                // trazi zadati red
                                try
                                {
                                    // Row-0 fallback for the ULO grid; exceptions here are
                                    // swallowed.
                                    DGV_ULO.EpH_SetSpecificRow(0, DGV_ULO.FirstDisplayedCell.OwningColumn.Index);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }

            if (refreshULP == true)
            {
                if (TAB_CTRL_MAIN.TabPages.Contains(TP_ULAZNE_PRI) == true)
                {
                    // The ULP block also keys by fk_header and matches against kULP_FK_Header.
                    long? filterULP = CURRENT_ULP.fk_header;
                    if (filterULP != null)
                    {
                        Fill_DGV_ULP(true);

                        DGV_ULP.HorizontalScrollingOffset = 0;
                        DGV_ULP.PerformLayout();

                        if (BS_DGV_ULP.Count > 0)
                        {
                            try
                            {
                                // The nullable is converted with ToString directly; it is known
                                // non-null here, so the text is the number itself.
                                DGV_ULP.EpH_Lociraj(filterULP.ToString(), kULP_FK_Header.Name, false);
                            }
                            catch
                            {
                                // trazi zadati red
                                try
                                {
                                    // Row-0 fallback for the ULP grid; exceptions here are
                                    // swallowed.
                                    DGV_ULP.EpH_SetSpecificRow(0, DGV_ULP.FirstDisplayedCell.OwningColumn.Index);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region SAMOSTALNE METODE
        /// <summary>
        /// Decides whether the action with the given id may run for the record current on the
        /// selected tab, and shows the reason to the user when it may not. ret starts false, so any
        /// unknown id, any tab not listed under an id, and any exception swallowed by the outer
        /// catch all yield false. Ids 19913 and 20574 are always allowed. Id 20545 always yields
        /// false because its case only breaks.
        /// </summary>
        private bool AkcijaDozvoljena(int id_akcije)
        {
            bool ret = false;

            try
            {

                switch (id_akcije)
                {
                    // Action 18 is checked only on the outgoing delivery-note tab and the incoming
                    // delivery-note tab; on the other two tabs ret stays false.
                    case 18: // PROMENI PARAMETRE
                    {
                        switch (TAB_CTRL_MAIN.SelectedTab.Name)
                        {
                            case "TP_IZLAZNE_OTP":
                            {
                                // A reversed document blocks this action before any status check.
                                // If the grid has no current row, storno stays false and the check
                                // is passed.
                                bool storno = false;
                                if (DGV_IZO.CurrentRow != null)
                                {
                                    storno = DGV_IZO.CurrentRow.Cells[kIZO_Storniran.Name].Value.AspToBoolean();
                                }

                                if (storno == true)
                                {
                                    // The shown error joins two message texts, 8163 and 202, with
                                    // a line break between them.
                                    string porukaStorno = GetTekstPoruke(8163) + Environment.NewLine + GetTekstPoruke(202);
                                    PorukaDlg.PrikaziGresku(porukaStorno);
                                    return false;
                                }

                                // An outgoing delivery note with no external status yet is allowed
                                // at once; the status check applies only once a status has been
                                // set.
                                if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(CURRENT_IZO.StatusIdExt) == true)
                                {
                                    // prazan status
                                    return true;
                                }

                                // Only the VREDNOVANJE status is accepted for this action on
                                // outgoing delivery notes.
                                List<EpH_SeopStatus> statusiDozvoljeniPP = new List<EpH_SeopStatus>() { EpH_SeopStatus.VREDNOVANJE };

                                string statusSEOPPP = CURRENT_IZO.StatusIdExt;

                                string poruka = "";
                                // The helper gets the action's caption, the current status text
                                // and the allowed list. Its boolean result becomes ret, and on
                                // false the message it returns through poruka is shown.
                                ret = EpH_SeopActionHelper.EpH_ProveriDozvoljeneStatuse(GetTextLekseme(18), statusSEOPPP, statusiDozvoljeniPP, out poruka);

                                if (ret == false)
                                {
                                    PorukaDlg.PrikaziGresku(poruka);
                                }

                                break;
                            }
                            case "TP_ULAZNE_OTP":
                            {
                                // On the incoming delivery-note tab an empty status likewise
                                // allows the action.
                                if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(CURRENT_ULO.StatusIdExt) == true)
                                {
                                    // prazan status
                                    return true;
                                }

                                // Incoming delivery notes accept this action only in
                                // KOMISIJSKI_PRIJEM status. Lexeme 20545 is passed as the action
                                // caption here, not lexeme 18.
                                List<EpH_SeopStatus> statusiDozvoljeniULO = new List<EpH_SeopStatus>() { EpH_SeopStatus.KOMISIJSKI_PRIJEM };

                                string statusSEOPULO = CURRENT_ULO.StatusIdExt;

                                string poruka = "";
                                ret = EpH_SeopActionHelper.EpH_ProveriDozvoljeneStatuse(GetTextLekseme(20545), statusSEOPULO, statusiDozvoljeniULO, out poruka);

                                if (ret == false)
                                {
                                    PorukaDlg.PrikaziGresku(poruka);
                                }

                                break;
                            }
                        }

                        break;
                    }
                    case 19913: // F - AZURIRAJ
                    {
                        ret = true;

                        break;
                    }                    
                    // Falls through with ret still false, so this action is never allowed by this
                    // method.
                    case 20545: // F3 - POKRENI NOVU POTEZU (OTPREMNICU) ***
                    {
                        break;
                    }
                    // Sending to SEOP is checked on both outgoing tabs. In each, an empty status
                    // allows the send and otherwise only VREDNOVANJE passes. The send handlers
                    // below call this with id 205562 before asking for confirmation.
                    case 205562: // SLANJE OTPREMNICA ***
                    {
                        switch (TAB_CTRL_MAIN.SelectedTab.Name)
                        {
                            case "TP_IZLAZNE_OTP":
                            {
                                if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(CURRENT_IZO.StatusIdExt) == true)
                                {
                                    // prazan status
                                    return true;
                                }

                                string statusSEOP = CURRENT_IZO.StatusIdExt;

                                List<EpH_SeopStatus> statusiDozvoljeni = new List<EpH_SeopStatus>() { EpH_SeopStatus.VREDNOVANJE };

                                string poruka = "";
                                ret = EpH_SeopActionHelper.EpH_ProveriDozvoljeneStatuse(GetTextLekseme(20556), statusSEOP, statusiDozvoljeni, out poruka);

                                if (ret == false)
                                {
                                    PorukaDlg.PrikaziGresku(poruka);
                                }

                                break;
                            }
                            case "TP_IZLAZNE_PRI":
                            {
                                // Same rule for the outgoing receipt tab, using CURRENT_IZP.
                                if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(CURRENT_IZP.StatusIdExt) == true)
                                {
                                    // prazan status
                                    return true;
                                }

                                string statusSEOP = CURRENT_IZP.StatusIdExt;

                                List<EpH_SeopStatus> statusiDozvoljeni = new List<EpH_SeopStatus>() { EpH_SeopStatus.VREDNOVANJE };

                                string poruka = "";
                                ret = EpH_SeopActionHelper.EpH_ProveriDozvoljeneStatuse(GetTextLekseme(20556), statusSEOP, statusiDozvoljeni, out poruka);

                                if (ret == false)
                                {
                                    PorukaDlg.PrikaziGresku(poruka);
                                }

                                break;
                            }
                        }
                                                
                        break;
                    }
                    // Starting receipt is checked only on the incoming delivery-note tab. Unlike
                    // the outgoing actions, an empty status is refused with message 1219 instead
                    // of being allowed.
                    case 205392: // ZAPOCNI PRIJEM
                    {
                        switch (TAB_CTRL_MAIN.SelectedTab.Name)
                        {
                            case "TP_ULAZNE_OTP":
                            {
                                if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(CURRENT_ULO.StatusIdExt) == true)
                                {
                                    // prazan status
                                    PorukaDlg.PrikaziGresku(GetTekstPoruke(1219));
                                    return false;
                                }

                                string statusSEOP = CURRENT_ULO.StatusIdExt;

                                // Only REZERVISAN status lets the receipt start.
                                List<EpH_SeopStatus> statusiDozvoljeni2398 = new List<EpH_SeopStatus>() { EpH_SeopStatus.REZERVISAN };

                                string poruka23981 = "";
                                ret = EpH_SeopActionHelper.EpH_ProveriDozvoljeneStatuse(GetTextLekseme(20539), statusSEOP, statusiDozvoljeni2398, out poruka23981);

                                if (ret == false)
                                {
                                    PorukaDlg.PrikaziGresku(poruka23981);
                                }

                                break;
                            }
                        }

                        break;
                    }
                    // Checked only on the incoming receipt tab. An empty status is refused with
                    // message 1219, and only REZERVISAN passes the helper check.
                    case 205532: // PROMENI STATUS NA ULAZNIM OTPREMNICAMA - ZAPOCNI PRIJEM
                    {
                        switch (TAB_CTRL_MAIN.SelectedTab.Name)
                        {
                            case "TP_ULAZNE_PRI":
                            {
                                if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(CURRENT_ULP.StatusIdExt) == true)
                                {
                                    // prazan status
                                    PorukaDlg.PrikaziGresku(GetTekstPoruke(1219));
                                    return false;
                                }

                                string statusSEOP = CURRENT_ULP.StatusIdExt;

                                List<EpH_SeopStatus> statusiDozvoljenii = new List<EpH_SeopStatus>() { EpH_SeopStatus.REZERVISAN };

                                string poruka2393 = "";
                                ret = EpH_SeopActionHelper.EpH_ProveriDozvoljeneStatuse(GetTextLekseme(20553), statusSEOP, statusiDozvoljenii, out poruka2393);

                                if (ret == false)
                                {
                                    PorukaDlg.PrikaziGresku(poruka2393);
                                }

                                break;
                            }
                        }

                        break;
                    }
                    // Same rules as action 205532 (empty status refused, only REZERVISAN passes),
                    // differing only in the caption lexeme 20554 passed to the helper.
                    case 205542: // PROMENI STATUS NA ULAZNIM PRIJEMNICAMA - NAPRAVI KOMISIJSKI PRIJEM
                    {
                        switch (TAB_CTRL_MAIN.SelectedTab.Name)
                        {
                            case "TP_ULAZNE_PRI":
                            {
                                if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(CURRENT_ULP.StatusIdExt) == true)
                                {
                                    // prazan status
                                    PorukaDlg.PrikaziGresku(GetTekstPoruke(1219));
                                    return false;
                                }

                                string statusSEOP = CURRENT_ULP.StatusIdExt;

                                List<EpH_SeopStatus> statusiDozvoljeni11113 = new List<EpH_SeopStatus>() { EpH_SeopStatus.REZERVISAN };

                                string poruka2391 = "";
                                ret = EpH_SeopActionHelper.EpH_ProveriDozvoljeneStatuse(GetTextLekseme(20554), statusSEOP, statusiDozvoljeni11113, out poruka2391);

                                if (ret == false)
                                {
                                    PorukaDlg.PrikaziGresku(poruka2391);
                                }

                                break;
                            }
                        }

                        break;
                    }
                    // Scheduling a trip applies only to outgoing delivery notes. Exceptions inside
                    // are swallowed by the local catch, leaving ret at whatever it held when the
                    // exception occurred.
                    case 20558: // ZAKAZI VOZNJU
                    {
                        try
                        {
                            switch (TAB_CTRL_MAIN.SelectedTab.Name)
                            {
                                case "TP_IZLAZNE_OTP":
                                {
                                    // An outgoing note with no external status is allowed without
                                    // the trip check.
                                    if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(CURRENT_IZO.StatusIdExt) == true)
                                    {
                                        // prazan status

                                        return true;
                                    }

                                    // The note must be in POSLATO status before a trip can be
                                    // scheduled.
                                    List<EpH_SeopStatus> statusiDozvoljeniZVOZ = new List<EpH_SeopStatus>() { EpH_SeopStatus.POSLATO };

                                    string statusSEOPZVOZ = CURRENT_IZO.StatusIdExt;

                                    string menajg = "";
                                    ret = EpH_SeopActionHelper.EpH_ProveriDozvoljeneStatuse(GetTextLekseme(20558), statusSEOPZVOZ, statusiDozvoljeniZVOZ, out menajg);

                                    if(ret == false)
                                    {
                                        PorukaDlg.PrikaziGresku(menajg);
                                    }
                                    else
                                    {
                                        // Trip state of the current row. It stays -1 when there is
                                        // no current row, which is treated as blocking below.
                                        int voznja_zapoceta = -1;

                                        if (DGV_IZO.CurrentRow != null)
                                        {
                                            voznja_zapoceta = DGV_IZO.CurrentRow.Cells[kIZO_VoznjaZapoceta.Name].Value.AspToInt32();
                                        }

                                        string add_info = "";
                                        string poruka_info = "";

                                        // Only a trip state of exactly 0 allows scheduling. Any
                                        // other value shows message 3160 and returns false. For
                                        // example, a row with value 1 shows 3160 followed by
                                        // lexeme 20573, a row with value 2 adds lexeme 20572, and
                                        // -1 or any other value shows 3160 alone.
                                        if (voznja_zapoceta != 0)
                                        {
                                            poruka_info = GetTekstPoruke(3160);

                                            switch (voznja_zapoceta)
                                            {
                                                case -1:
                                                {
                                                    break;
                                                }
                                                case 1:
                                                {
                                                    add_info = GetTextLekseme(20573);
                                                    break;
                                                }
                                                case 2:
                                                {
                                                    add_info = GetTextLekseme(20572);
                                                    break;
                                                }
                                            }

                                            // The extra line is appended only when one of the
                                            // known states supplied a text.
                                            if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(add_info) == false)
                                            {
                                                poruka_info += Environment.NewLine + add_info;
                                            }

                                            PorukaDlg.PrikaziGresku(poruka_info); ;
                                            ret = false;
                                        }
                                        else
                                        {
                                            ret = true;
                                        }
                                    }

                                    break;
                                }
                            }
                        }
                        catch
                        {
                        }

                        break;
                    }
                    // Resetting the form state is checked on both outgoing tabs. An empty status
                    // is refused with message 1219, a document that is not reversed is refused
                    // with message 8566, and a reversed document passes only in POSLATO status.
                    case 20559: // VRATI FORMU U PRVO STANJE
                    {
                        switch (TAB_CTRL_MAIN.SelectedTab.Name)
                        {
                            case "TP_IZLAZNE_OTP":
                            {
                                if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(CURRENT_IZO.StatusIdExt) == true)
                                {
                                    // prazan status

                                    PorukaDlg.PrikaziGresku(GetTekstPoruke(1219));
                                    return false;
                                }

                                bool storno = false;
                                // With no current row storno stays false, so the action is refused
                                // with message 8566.
                                if (DGV_IZO.CurrentRow != null)
                                {
                                    storno = DGV_IZO.CurrentRow.Cells[kIZO_Storniran.Name].Value.AspToBoolean();
                                }


                                if (storno == true)
                                {
                                    // A reversed outgoing note passes only in POSLATO status; the
                                    // helper is given lexeme 20556 as the caption.
                                    List<EpH_SeopStatus> statusiDozvoljeniPPS = new List<EpH_SeopStatus>() { EpH_SeopStatus.POSLATO };

                                    string statusSEOPPPS = CURRENT_IZO.StatusIdExt;

                                    string menajg = "";
                                    ret = EpH_SeopActionHelper.EpH_ProveriDozvoljeneStatuse(GetTextLekseme(20556), statusSEOPPPS, statusiDozvoljeniPPS, out menajg);



                                    if (ret == false)
                                    {
                                        PorukaDlg.PrikaziGresku(menajg);
                                    }
                                }
                                else
                                {
                                    PorukaDlg.PrikaziGresku(GetTekstPoruke(8566));
                                    return false;
                                }

                                break;
                            }
                            case "TP_IZLAZNE_PRI":
                            {
                                // Same sequence for outgoing receipts, reading the reversal flag
                                // from the IZP grid's current row.
                                if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(CURRENT_IZP.StatusIdExt) == true)
                                {
                                    // prazan status

                                    PorukaDlg.PrikaziGresku(GetTekstPoruke(1219));
                                    return false;
                                }

                                bool storno = false;
                                if (DGV_IZP.CurrentRow != null)
                                {
                                    storno = DGV_IZP.CurrentRow.Cells[kIZP_Storniran.Name].Value.AspToBoolean();
                                }


                                // A reversed outgoing receipt passes only in POSLATO status;
                                // otherwise the else branch refuses it with message 8566.
                                if (storno == true)
                                {
                                    List<EpH_SeopStatus> statusiDozvoljeniIZP = new List<EpH_SeopStatus>() { EpH_SeopStatus.POSLATO };

                                    string statusSEOPIZP = CURRENT_IZP.StatusIdExt;


                                    string menajg = "";
                                    ret = EpH_SeopActionHelper.EpH_ProveriDozvoljeneStatuse(GetTextLekseme(20556), statusSEOPIZP, statusiDozvoljeniIZP, out menajg);



                                    if (ret == false)
                                    {
                                        PorukaDlg.PrikaziGresku(menajg);
                                    }
                                }
                                else
                                {
                                    PorukaDlg.PrikaziGresku(GetTekstPoruke(8566));
                                    return false;
                                }

                                break;
                            }
                        }

                        break;
                    }
                    case 20574: // EXCELI
                    {
                        ret = true;
                        
                        break;
                    }                    
                }
            }
            catch
            {
            }

            // Reached after every break. The result is true only where a case set it so; the early
            // returns above bypass this line.
            return ret;
        }

        /// <summary>
        /// Starts synchronisation with the web application through Sinhronizacija_SEOP; its boolean
        /// result is not used further here.
        /// </summary>
        private void butACT_Sinhronizacija_ALL_Click(object sender, EventArgs e)
        {
            // INTERFEJS ZA SINHRONIZACIJU SA WEB APLIKACIJOM

            if (Sinhronizacija_SEOP() == true)
            {
            }
        }

        /// <summary>
        /// Sends the single document current on the active outgoing tab to SEOP after validation
        /// and a yes/no confirmation. On any other tab nothing happens.
        /// </summary>
        private void butACT_PosaljiNaSEOP_IZO_IZP_Click(object sender, EventArgs e)
        {
            switch (TAB_CTRL_MAIN.SelectedTab.Name)
            {
                case "TP_IZLAZNE_OTP":
                {
                    // A key of zero or less means no document is selected, and message 492 is
                    // shown instead.
                    if (CURRENT_IZO.Fk_Dokument.AspToInt64() > 0)
                    {
                        // On this tab the SEOP data flag must also be set; otherwise message 8587
                        // is shown. The outgoing receipt branch below has no such check.
                        if (SEOP_PODACI_OK == true)
                        {
                            if (AkcijaDozvoljena(205562) == true)
                            {
                                // Builds the confirmation text by replacing "#" in message 7996
                                // with lexeme 20557, lower-cased at its first letter and followed
                                // by a question mark.
                                string poruka = GetTekstPoruke(7996).EpH_ToStringReplaceChar("#", GetTextLekseme(20557).EpH_ToLowerFirstLetter() + "?");

                                if (PorukaDlg.PrikaziDialogPitanjeDaNe(poruka) == DialogResult.Yes)
                                {
                                    // Sends with the IZLAZNA_OTPREMNICA type. Only a true result
                                    // reloads the IZO grid, so a failed send leaves the grid as it
                                    // was.
                                    if (PosaljiDokument_SEOP(CURRENT_IZO.Fk_Dokument.AspToInt64(), EpH_TipDokumenta_SEOP.IZLAZNA_OTPREMNICA) == true)
                                    {
                                        // odradjeno slanje date potege na seop

                                        OsveziGridovePosleAkcija(true, false, false, false); // REFERSH gride izlaznih otpremnica
                                    }
                                }
                            }

                            break;
                        }
                        else
                        {
                            PorukaDlg.PrikaziGresku(GetTekstPoruke(8587)); // podaci za SEOP nisu popunjeni
                        }
                    }
                    else
                    {
                        PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
                    }

                    break;
                }
                case "TP_IZLAZNE_PRI":
                {
                    // The outgoing receipt branch checks the key and AkcijaDozvoljena but not
                    // SEOP_PODACI_OK.
                    if (CURRENT_IZP.Fk_Dokument.AspToInt64() > 0)
                    {
                        if (AkcijaDozvoljena(205562) == true)
                        {
                            string poruka = GetTekstPoruke(7996).EpH_ToStringReplaceChar("#", GetTextLekseme(20557).EpH_ToLowerFirstLetter() + "?");

                            if (PorukaDlg.PrikaziDialogPitanjeDaNe(poruka) == DialogResult.Yes)
                            {
                                // Sends with the IULAZNA_PRIJEMNICA type and, on success, reloads
                                // only the IZP grid.
                                if (PosaljiDokument_SEOP(CURRENT_IZP.Fk_Dokument.AspToInt64(), EpH_TipDokumenta_SEOP.IULAZNA_PRIJEMNICA) == true)
                                {
                                    // odradjeno slanje date potege na seop

                                    OsveziGridovePosleAkcija(false, true, false, false); // REFERSH gride izlaznih prijemnica
                                }
                            }

                            break;
                        }
                    }
                    else
                    {
                        PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Handles clicks on the items added by the split-button builder. The clicked item's
        /// CUSTOM_PODATAK.ID selects the action: 17285 sends the current document of the active
        /// tab, and 17415 hands the whole active tab to MasovnoSlanjeDokumenataNaSEOP.
        /// </summary>
        private void butACT_PosaljiNaSEOP_IZO_IZP_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
        {
            EpH_CustomPodatak klasa = null;

            if (e.XMenuItem != null)
            {
                if (e.XMenuItem.CUSTOM_PODATAK != null)
                {
                    klasa = e.XMenuItem.CUSTOM_PODATAK;
                }
            }

            // When no grid is current, nothing is sent and the informational message identified by
            // butFunkcije.XIdPorukeOnBlockInput is shown instead.
            DataGridView dgv = GetCurrenDatatGridView();

            if (dgv != null)
            {
                string errMSG = "";

                // The actions run only at run time, not while the form is hosted by the designer.
                if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
                {
                    // A menu item without custom data leaves klasa null, and the click does
                    // nothing.
                    if (klasa != null)
                    {
                        switch (klasa.ID)
                        {
                            // Repeats the single-document flow of
                            // butACT_PosaljiNaSEOP_IZO_IZP_Click: key greater than 0, SEOP data
                            // flag (outgoing delivery notes only), AkcijaDozvoljena(205562),
                            // confirmation, send, then reload of the one affected grid.
                            case 17285: // POSALJI NA SEOP (ZA AKTIVNU TAB KONTROLU)
                            {
                                switch (TAB_CTRL_MAIN.SelectedTab.Name)
                                {
                                    case "TP_IZLAZNE_OTP":
                                    {
                                        if (CURRENT_IZO.Fk_Dokument.AspToInt64() > 0)
                                        {
                                            if (SEOP_PODACI_OK == true)
                                            {
                                                if (AkcijaDozvoljena(205562) == true)
                                                {
                                                    string poruka = GetTekstPoruke(7996).EpH_ToStringReplaceChar("#", GetTextLekseme(20557).EpH_ToLowerFirstLetter() + "?");

                                                    if (PorukaDlg.PrikaziDialogPitanjeDaNe(poruka) == DialogResult.Yes)
                                                    {
                                                        // Successful send of an outgoing delivery note
                                                        // reloads only the IZO grid.
                                                        if (PosaljiDokument_SEOP(CURRENT_IZO.Fk_Dokument.AspToInt64(), EpH_TipDokumenta_SEOP.IZLAZNA_OTPREMNICA) == true)
                                                        {
                                                            OsveziGridovePosleAkcija(true, false, false, false); // REFERSH gride izlaznih otpremnica
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                PorukaDlg.PrikaziGresku(GetTekstPoruke(8587)); // podaci za SEOP nisu popunjeni
                                            }
                                        }
                                        else
                                        {
                                            PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
                                        }

                                        break;
                                    }
                                    case "TP_IZLAZNE_PRI":
                                    {
                                        if (CURRENT_IZP.Fk_Dokument.AspToInt64() > 0)
                                        {
                                            if (AkcijaDozvoljena(205562) == true)
                                            {
                                                string poruka = GetTekstPoruke(7996).EpH_ToStringReplaceChar("#", GetTextLekseme(20557).EpH_ToLowerFirstLetter() + "?");

                                                if (PorukaDlg.PrikaziDialogPitanjeDaNe(poruka) == DialogResult.Yes)
                                                {
                                                    // Successful send of an outgoing receipt reloads
                                                    // only the IZP grid.
                                                    if (PosaljiDokument_SEOP(CURRENT_IZP.Fk_Dokument.AspToInt64(), EpH_TipDokumenta_SEOP.IULAZNA_PRIJEMNICA) == true)
                                                    {
                                                        OsveziGridovePosleAkcija(false, true, false, false); // REFERSH gride izlaznih prijemnica
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
                                        }
                                        break;
                                    }
                                }
                                break;
                            }
                            // Mass sending passes only the document type. It skips the key,
                            // SEOP-data and permission checks done here for the single send.
                            case 17415: // POSALJI NA SEOP
                            {
                                switch (TAB_CTRL_MAIN.SelectedTab.Name)
                                {
                                    case "TP_IZLAZNE_OTP":
                                    {
                                        MasovnoSlanjeDokumenataNaSEOP(EpH_TipDokumenta_SEOP.IZLAZNA_OTPREMNICA);

                                        break;
                                    }
                                    case "TP_IZLAZNE_PRI":
                                    {
                                        MasovnoSlanjeDokumenataNaSEOP(EpH_TipDokumenta_SEOP.IULAZNA_PRIJEMNICA);

                                        break;
                                    }
                                }

                                break;
                            }
                        }
                    }
                }

                // Shows errMSG only when it holds text; it starts empty in this method.
                if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(errMSG) == false)
                {
                    PorukaDlg.PrikaziGresku(errMSG);
                }
            }
            else
            {
                PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(butFunkcije.XIdPorukeOnBlockInput));
            }
        }

        /// <summary>
        /// Fills the split button's drop-down with a header, a separator and two items, in that
        /// order. Each item carries an EpH_CustomPodatak whose ID is the key the click handler
        /// above switches on, so changing an ID here also needs the matching case there.
        /// </summary>
        private void butACT_PosaljiNaSEOP_IZO_IZP_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
        {
            EpH_ContextStripMenuHeader header = null;

            // Header captioned by lexeme 20556.
            header = new EpH_ContextStripMenuHeader(20556); // GLAVNE FUNKCIJE

            // Every added entry is tagged "EX".
            header.Tag = "EX";
            e.XContectMenu.Items.Add(header);

            ToolStripSeparator separator = null;
            separator = new ToolStripSeparator();

            separator.Tag = "EX";
            e.XContectMenu.Items.Add(separator);

            // POSALJI NA SEOP

            EpH_CustomPodatak savePodatak = null;
            savePodatak = new EpH_CustomPodatak();

            // Mass-send item; ID 17415 routes to MasovnoSlanjeDokumenataNaSEOP in the click
            // handler.
            savePodatak.ID = 17415;

            string menuText;

            // The caption joins lexeme 3151 and lexeme 17415 with a space, and the same text is
            // assigned to both Naziv and DodatniPodatak1.
            savePodatak.Naziv = menuText = GetTextLekseme(3151) + " " + GetTextLekseme(17415);
            savePodatak.DodatniPodatak1 = menuText; // cuvam za zaglavlje desne ikonice
                        
            EpH_ContextStripMenuItem item = null;
            item = new EpH_ContextStripMenuItem(savePodatak);

            item.Tag = "EX";
            e.XContectMenu.Items.Add(item);

            // POSALJI NA SEOP ( ZA AKTIVNU KARTICU ) ***
            savePodatak = new EpH_CustomPodatak();
            // Single-send item for the active tab; ID 17285 routes to the confirmation-and-send
            // branch of the click handler.
            savePodatak.ID = 17285;

            savePodatak.Naziv = menuText = GetTextLekseme(17285);
            savePodatak.DodatniPodatak1 = menuText; // cuvam za zaglavlje desne ikonice
                        
            // A new EpH_CustomPodatak is created for this item, so the first item keeps its own ID
            // and text.
            item = new EpH_ContextStripMenuItem(savePodatak);

            item.Tag = "EX";
            e.XContectMenu.Items.Add(item);
        }
        #endregion
    }
}
