/*
 * Validates, resets and clears the filter and detail controls of the EpH_eOtpremnica form.
 * ProveriFilter_DGV_IZO checks the visible filter controls before the list is loaded. It shows one
 * error dialog and moves focus to the first control that failed. SetDefaultFilter_DGV_IZO fills
 * the filter with default date and time ranges and set-to-all selectors, then calls
 * PonistiSve_IZO(false). PonistiSve_IZO replaces every listed BindingSource with an empty one,
 * detaches the grids and calls AnulirajKontrole_IZO_Detalji to blank the detail fields. These
 * methods share the form fields ID_NACIN_OTPREME and SuppressCurrentCellChange and the BS_DGV_IZO
 * binding sources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using BazneKlase;
using BibliotekaKlasa;
using Europos.Windows.Controls.HubieDialogs;
using evveVel;
using BazneKontroleNew;
using epKontrole;
using System.Linq.Expressions;
using Europos;

namespace Robno
{
    public partial class EpH_eOtpremnica : BazneKlase.BaznaForma
    {
        #region A) FILTER

        /// <summary>
        /// Returns true when the filter can be used and handles failures in two ways. A date group
        /// fails fast: its first missing or bad value shows a message, focuses that box and returns
        /// false at once, so later groups are never checked. A selector failure is collected
        /// instead: its label is added to msg, the control is added to ctrls, vr is cleared and
        /// checking goes on. All collected selector failures are then shown together in one
        /// message.
        /// </summary>
        bool ProveriFilter_DGV_IZO()
        {
            bool vr = true;
            // msg begins with a header text. A date failure appends a single lexeme to it, and
            // each failing selector appends its label followed by a newline.
            string msg = GetTekstPoruke(4350) + ":\n";
            // Holds the failing selectors in the order they were checked, so that the first
            // failure is the one that gets focus at the end.
            List<Control> ctrls = new List<Control>();
            string s;


            #region PLANIRANI DATUM DOSPECA

            // A date group is validated only while its period label is visible. A hidden group
            // passes whatever its boxes contain.
            if (labPeriod_DDO_IZO_FLT.Visible == true)
            {
                // When both boxes are shown, each must have a value before KontrolaDatuma compares
                // the pair. The From box is checked first, so an empty From box is reported even
                // if To is also empty.
                if (tbDatumOd_DDO_IZO_FLT.Visible == true && tbDatumDo_DDO_IZO_FLT.Visible == true)
                {
                    if (!tbDatumOd_DDO_IZO_FLT.DT.HasValue)
                    {
                        PorukaDlg.PrikaziGresku(msg + GetTextLekseme(30));
                        tbDatumOd_DDO_IZO_FLT.Select();
                        tbDatumOd_DDO_IZO_FLT.Focus();
                        return false;
                    }

                    if (!tbDatumDo_DDO_IZO_FLT.DT.HasValue)
                    {
                        PorukaDlg.PrikaziGresku(msg + GetTextLekseme(31));
                        tbDatumDo_DDO_IZO_FLT.Select();
                        tbDatumDo_DDO_IZO_FLT.Focus();
                        return false;
                    }

                    // Any non-empty string from KontrolaDatuma is treated as the error text. It is
                    // shown as it is, without the msg header, and focus goes to the From box.
                    s = KontrolaDatuma(tbDatumOd_DDO_IZO_FLT.DT, tbDatumDo_DDO_IZO_FLT.DT);
                    if (!s.EpH_IsNullOrWhiteSpace())
                    {
                        PorukaDlg.PrikaziGresku(s);
                        tbDatumOd_DDO_IZO_FLT.Select();
                        tbDatumOd_DDO_IZO_FLT.Focus();
                        return false;
                    }
                }
                else if (tbDatumOd_DDO_IZO_FLT.Visible == true)
                {
                    if (!tbDatumOd_DDO_IZO_FLT.DT.HasValue)
                    {
                        PorukaDlg.PrikaziGresku(msg + GetTextLekseme(30));
                        tbDatumOd_DDO_IZO_FLT.Select();
                        tbDatumOd_DDO_IZO_FLT.Focus();
                        return false;
                    }
                }
                else if (tbDatumDo_DDO_IZO_FLT.Visible == true)
                {
                    if (!tbDatumDo_DDO_IZO_FLT.DT.HasValue)
                    {
                        PorukaDlg.PrikaziGresku(msg + GetTextLekseme(31));
                        tbDatumDo_DDO_IZO_FLT.Select();
                        tbDatumDo_DDO_IZO_FLT.Focus();
                        return false;
                    }
                }
            }

            #endregion

            #region STVARNI DATUM OTPREME

            // Uses the same visibility rules and order of checks as the first date group, applied
            // to the _SDO_ boxes.
            if (labPeriod_SDO_IZO_FLT.Visible == true)
            {
                if (tbDatumOd_SDO_IZO_FLT.Visible == true && tbDatumDo_SDO_IZO_FLT.Visible == true)
                {
                    if (!tbDatumOd_SDO_IZO_FLT.DT.HasValue)
                    {
                        PorukaDlg.PrikaziGresku(msg + GetTextLekseme(30));
                        tbDatumOd_SDO_IZO_FLT.Select();
                        tbDatumOd_SDO_IZO_FLT.Focus();
                        return false;
                    }

                    if (!tbDatumDo_SDO_IZO_FLT.DT.HasValue)
                    {
                        PorukaDlg.PrikaziGresku(msg + GetTextLekseme(31));
                        tbDatumDo_SDO_IZO_FLT.Select();
                        tbDatumDo_SDO_IZO_FLT.Focus();
                        return false;
                    }

                    s = KontrolaDatuma(tbDatumOd_SDO_IZO_FLT.DT, tbDatumDo_SDO_IZO_FLT.DT);
                    if (!s.EpH_IsNullOrWhiteSpace())
                    {
                        PorukaDlg.PrikaziGresku(s);
                        tbDatumOd_SDO_IZO_FLT.Select();
                        tbDatumOd_SDO_IZO_FLT.Focus();
                        return false;
                    }
                }
                else if (tbDatumOd_SDO_IZO_FLT.Visible == true)
                {
                    if (!tbDatumOd_SDO_IZO_FLT.DT.HasValue)
                    {
                        PorukaDlg.PrikaziGresku(msg + GetTextLekseme(30));
                        tbDatumOd_SDO_IZO_FLT.Select();
                        tbDatumOd_SDO_IZO_FLT.Focus();
                        return false;
                    }
                }
                else if (tbDatumDo_SDO_IZO_FLT.Visible == true)
                {
                    if (!tbDatumDo_SDO_IZO_FLT.DT.HasValue)
                    {
                        PorukaDlg.PrikaziGresku(msg + GetTextLekseme(31));
                        tbDatumDo_SDO_IZO_FLT.Select();
                        tbDatumDo_SDO_IZO_FLT.Focus();
                        return false;
                    }
                }
            }

            #endregion

            #region POCETAK UTOVARA

            // Uses the same rules again for the _PUP_Pocetak_ pair, which is the last date group
            // validated here.
            if (labPeriod_PUP_Pocetak_IZO_FLT.Visible == true)
            {
                if (tbDatumOd_PUP_Pocetak_IZO_FLT.Visible == true && tbDatumDo_PUP_Pocetak_IZO_FLT.Visible == true)
                {
                    if (!tbDatumOd_PUP_Pocetak_IZO_FLT.DT.HasValue)
                    {
                        PorukaDlg.PrikaziGresku(msg + GetTextLekseme(30));
                        tbDatumOd_PUP_Pocetak_IZO_FLT.Select();
                        tbDatumOd_PUP_Pocetak_IZO_FLT.Focus();
                        return false;
                    }

                    if (!tbDatumDo_PUP_Pocetak_IZO_FLT.DT.HasValue)
                    {
                        PorukaDlg.PrikaziGresku(msg + GetTextLekseme(31));
                        tbDatumDo_PUP_Pocetak_IZO_FLT.Select();
                        tbDatumDo_PUP_Pocetak_IZO_FLT.Focus();
                        return false;
                    }

                    s = KontrolaDatuma(tbDatumOd_PUP_Pocetak_IZO_FLT.DT, tbDatumDo_PUP_Pocetak_IZO_FLT.DT);
                    if (!s.EpH_IsNullOrWhiteSpace())
                    {
                        PorukaDlg.PrikaziGresku(s);
                        tbDatumOd_PUP_Pocetak_IZO_FLT.Select();
                        tbDatumOd_PUP_Pocetak_IZO_FLT.Focus();
                        return false;
                    }
                }
                else if (tbDatumOd_PUP_Pocetak_IZO_FLT.Visible == true)
                {
                    if (!tbDatumOd_PUP_Pocetak_IZO_FLT.DT.HasValue)
                    {
                        PorukaDlg.PrikaziGresku(msg + GetTextLekseme(30));
                        tbDatumOd_PUP_Pocetak_IZO_FLT.Select();
                        tbDatumOd_PUP_Pocetak_IZO_FLT.Focus();
                        return false;
                    }
                }
                else if (tbDatumDo_PUP_Pocetak_IZO_FLT.Visible == true)
                {
                    if (!tbDatumDo_PUP_Pocetak_IZO_FLT.DT.HasValue)
                    {
                        PorukaDlg.PrikaziGresku(msg + GetTextLekseme(31));
                        tbDatumDo_PUP_Pocetak_IZO_FLT.Select();
                        tbDatumDo_PUP_Pocetak_IZO_FLT.Focus();
                        return false;
                    }
                }
            }

            #endregion

            #region STATUS OTPREMNICE

            // A selector passes when it is hidden, when EpH_SelectAll is set, or when
            // SELECTED_IDs_DT_0 holds at least one row. A selection with zero rows and select-all
            // off is a failure.
            if (MS_STAT_EDI_IZO_FLT.Visible == true)
            {
                if (!MS_STAT_EDI_IZO_FLT.EpH_SelectAll)
                {
                    if (MS_STAT_EDI_IZO_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
                    {
                        msg += MS_STAT_EDI_IZO_FLT.XAssociatedLabel.Text + "\n";
                        ctrls.Add(MS_STAT_EDI_IZO_FLT);
                        vr = false;
                    }
                }
            }

            #endregion

            #region VRSTA SLANJA EDI OTPREMNICA

            if (MS_VSL_EDI_IZO_FLT.Visible == true)
            {
                if (!MS_VSL_EDI_IZO_FLT.EpH_SelectAll)
                {
                    if (MS_VSL_EDI_IZO_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
                    {
                        msg += MS_VSL_EDI_IZO_FLT.XAssociatedLabel.Text + "\n";
                        ctrls.Add(MS_VSL_EDI_IZO_FLT);
                        vr = false;
                    }
                }
            }

            #endregion

            #region ORGANIZACIONA JEDINICA

            if (MS_OJ_IZO_FLT.Visible == true)
            {
                if (!MS_OJ_IZO_FLT.EpH_SelectAll)
                {
                    if (MS_OJ_IZO_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
                    {
                        msg += MS_OJ_IZO_FLT.XAssociatedLabel.Text + "\n";
                        ctrls.Add(MS_OJ_IZO_FLT);
                        vr = false;
                    }
                }
            }

            #endregion

            #region PRIMALAC

            // Unlike the other selectors, this one is checked whether or not it is visible. It is
            // judged by STATICNA_STAVKA.Fk_stat_Stavke instead of a row count, so any key of 0 or
            // below counts as no selection.
            if (!MS_ST_28_IZO_FLT.EpH_SelectAll)
            {
                if (MS_ST_28_IZO_FLT.STATICNA_STAVKA.Fk_stat_Stavke <= 0)
                {
                    msg += MS_ST_28_IZO_FLT.XAssociatedLabel.Text + "\n";
                    ctrls.Add(MS_ST_28_IZO_FLT);
                    vr = false;
                }
            }

            #endregion

            #region ANALITIKA

            if (MS_Analitika_IZO_FLT.Visible == true)
            {
                if (!MS_Analitika_IZO_FLT.EpH_SelectAll)
                {
                    if (MS_Analitika_IZO_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
                    {
                        msg += MS_Analitika_IZO_FLT.XAssociatedLabel.Text + "\n";
                        ctrls.Add(MS_Analitika_IZO_FLT);
                        vr = false;
                    }
                }
            }

            #endregion

            #region FINALIZACIJA

            // Only selector failures can reach this point, because every date failure has already
            // returned false.
            if (!vr)
            {
                PorukaDlg.PrikaziGresku(msg);

                if (ctrls.Count > 0)
                {
                    // Any exception from Select or Focus is swallowed, so the method still returns
                    // false after the message has been shown.
                    try
                    {
                        ctrls[0].Select();
                        ctrls[0].Focus();
                    }
                    catch { }
                }
            }

            #endregion

            return vr;
        }

        /// <summary>
        /// With samoKonkretan set to true, the main list (BS_DGV_IZO, DGV_IZO and its loaded-count
        /// text) is kept, and only the dependent sources and grids are reset. With false,
        /// everything is cleared. Each source is replaced by a new, empty BindingSource rather than
        /// emptied in place, and each grid's DataSource is set to null.
        /// </summary>
        private void PonistiSve_IZO(bool samoKonkretan)
        {
            // The flag stays true through every clearing step and the detail reset, and is lowered
            // only after AnulirajKontrole_IZO_Detalji returns.
            SuppressCurrentCellChange = true;

            if (samoKonkretan == false)
            {
                BS_DGV_IZO = new BindingSource();
                DGV_IZO.DataSource = null;
                tbUcitani_DGV_IZO.Text = "";
            }

            // This -1 is overwritten with 0 by AnulirajKontrole_IZO_Detalji below, so
            // ID_NACIN_OTPREME is 0 when this method ends.
            ID_NACIN_OTPREME = -1;

            BS_DGV_IZO_KONKRETAN = new BindingSource();
            DGV_IZO_KON.DataSource = null;

            // The source is replaced here without any grid DataSource being cleared alongside it.
            BS_DGV_IZO_ZGL = new BindingSource();

            BS_DGV_IZO_ATT = new BindingSource();
            DGV_ATT_IZO_DET_1.DataSource = null;

            BS_DGV_IZO_FAZ = new BindingSource();
            DGV_FAZ_IZO_DET_3.DataSource = null;

            tbUcitani_DGV_IZO_KON_ART_4.Text = "";
            BS_DGV_IZO_ART = new BindingSource();
            DGV_IZO_KON_ART_4.DataSource = null;

            BS_DGV_IZO_OPM = new BindingSource();
            DGV_OPM_IZO_DET_5.DataSource = null;

            // The detail fields are blanked in both modes, even when the main list is kept.
            AnulirajKontrole_IZO_Detalji();

            SuppressCurrentCellChange = false;
        }

        /// <summary>
        /// Every date filter runs from the first day of the current month to 31 December, using the
        /// year in Init.AktivnaGodina.BrojGodine. Every time filter runs from 00:00:00 to 23:59:59.
        /// For example, with active year Y and the clock in month 3, each range is 1.3.Y to
        /// 31.12.Y.
        /// </summary>
        void SetDefaultFilter_DGV_IZO()
        {
            // The month comes from the system clock but the year comes from the active year. If
            // the active year is not the calendar year, the range starts in the current month of
            // that other year.
            tbDatumOd_DDO_IZO_FLT.SetObjectValue(new DateTime(Init.AktivnaGodina.BrojGodine, DateTime.Now.Date.Month, 1));
            tbDatumDo_DDO_IZO_FLT.SetObjectValue(new DateTime(Init.AktivnaGodina.BrojGodine, 12, 31));

            tbVremeOd_DDO_IZO_FLT.SetObjectValue(new TimeSpan(0, 0, 0));
            tbVremeDo_DDO_IZO_FLT.SetObjectValue(new TimeSpan(23, 59, 59));

            tbDatumOd_SDO_IZO_FLT.SetObjectValue(new DateTime(Init.AktivnaGodina.BrojGodine, DateTime.Now.Date.Month, 1));
            tbDatumDo_SDO_IZO_FLT.SetObjectValue(new DateTime(Init.AktivnaGodina.BrojGodine, 12, 31));

            tbVremeOd_SDO_IZO_FLT.SetObjectValue(new TimeSpan(0, 0, 0));
            tbVremeDo_SDO_IZO_FLT.SetObjectValue(new TimeSpan(23, 59, 59));

            tbDatumOd_PUP_Pocetak_IZO_FLT.SetObjectValue(new DateTime(Init.AktivnaGodina.BrojGodine, DateTime.Now.Date.Month, 1));
            tbDatumDo_PUP_Pocetak_IZO_FLT.SetObjectValue(new DateTime(Init.AktivnaGodina.BrojGodine, 12, 31));

            tbVremeOd_PUP_Pocetak_IZO_FLT.SetObjectValue(new TimeSpan(0, 0, 0));
            tbVremeDo_PUP_Pocetak_IZO_FLT.SetObjectValue(new TimeSpan(23, 59, 59));

            tbDatumOd_PUP_Zavrsetak_IZO_FLT.SetObjectValue(new DateTime(Init.AktivnaGodina.BrojGodine, DateTime.Now.Date.Month, 1));
            tbDatumDo_PUP_Zavrsetak_IZO_FLT.SetObjectValue(new DateTime(Init.AktivnaGodina.BrojGodine, 12, 31));

            tbVremeOd_PUP_Zavrsetak_IZO_FLT.SetObjectValue(new TimeSpan(0, 0, 0));
            tbVremeDo_PUP_Zavrsetak_IZO_FLT.SetObjectValue(new TimeSpan(23, 59, 59));

            // Each selector is cleared and then switched to select-all. That default always passes
            // its check in ProveriFilter_DGV_IZO.
            MS_OJ_IZO_FLT.EpH_AnulirajKontrolu();
            MS_OJ_IZO_FLT.EpH_SelectAll = true;

            MS_Analitika_IZO_FLT.EpH_AnulirajKontrolu();
            MS_Analitika_IZO_FLT.EpH_SelectAll = true;

            MS_ST_28_IZO_FLT.EpH_AnulirajKontrolu();
            MS_ST_28_IZO_FLT.EpH_SelectAll = true;

            // The Analitika selector is hidden and its input blocked. Because its Visible is
            // false, ProveriFilter_DGV_IZO skips its check.
            MS_Analitika_IZO_FLT.TabStop = false;
            MS_Analitika_IZO_FLT.EpH_BlockInput = true;
            MS_Analitika_IZO_FLT.Visible = MS_Analitika_IZO_FLT.XAssociatedLabel.Visible = false;

            MS_STAT_EDI_IZO_FLT.EpH_AnulirajKontrolu();
            MS_STAT_EDI_IZO_FLT.EpH_SelectAll = true;

            MS_VSL_EDI_IZO_FLT.EpH_AnulirajKontrolu();
            MS_VSL_EDI_IZO_FLT.EpH_SelectAll = true;

            // Caches the recipient selector's label text as it stands after that selector has been
            // reset.
            Primaoc_Caption = MS_ST_28_IZO_FLT.XAssociatedLabel.Text;

            PostaviKolonu_ALL(true);

            // Passes false, so a list loaded before the reset is dropped as well.
            PonistiSve_IZO(false);
        }

        #endregion

        #region B) DETALJI

        /// <summary>
        /// Blanks the detail controls. Text fields get null, the package count gets int 0, volume
        /// and weight get decimal 0m, and check boxes are unchecked. It runs from PonistiSve_IZO
        /// while SuppressCurrentCellChange is set, and it also clears the shipping-mode-specific
        /// controls and the hazardous-materials controls through two helper methods.
        /// </summary>
        void AnulirajKontrole_IZO_Detalji()
        {
            #region OPSTI_PODACI

            // The stored key is reset together with its display box, so the field and the box do
            // not drift apart.
            FK_TIP_OTPREMNICE_IZO_DET_1 = 0;
            tbTipOtpremnice_IZO_DET_1.SetObjectValue(null);

            tbBrojPonude_IZO_DET_1.SetObjectValue(null);
            tbBrojOkvirnogSporazuma_IZO_DET_1.SetObjectValue(null);
            tbBrojUgovora_IZO_DET_1.SetObjectValue(null);

            tbBrojPaketa_IZO_DET_1.SetObjectValue(0);

            // The decimal literal 0m gives these boxes a decimal value, while the package count
            // box receives an int.
            tbZapremina_IZO_DET_1.SetObjectValue(0m);
            tbTezina_IZO_DET_1.SetObjectValue(0m);

            tbPlaniranoVremePocetkaOtpreme_IZO_DET_1.SetObjectValue(null);
            tbPlaniraniDatumPocetkaOtpreme_IZO_DET_1.SetObjectValue(null);

            tbStvarnoVremeOtpreme_IZO_DET_1.SetObjectValue(null);
            tbStvarniDatumOtpreme_IZO_DET_1.SetObjectValue(null);

            tbNapomena_IZO_DET_1.SetObjectValue(null);

            tbPlaniranoVremeZavrsetkaOtpreme_IZO_DET_1.SetObjectValue(null);
            tbPlaniraniDatumZavrsetkaOtpreme_IZO_DET_1.SetObjectValue(null);

            tbBrojOtpreminice_IZO_DET_1.SetObjectValue(null);
            chkPovracaj_IZO_DET_1.Checked = false;

            // An empty EpH_CustomPodatak is selected in place of null.
            cboJME_Zapremina_IZO_DET_1.SelectedItem = new EpH_CustomPodatak();
            cboJME_Tezina_IZO_DET_1.SelectedItem = new EpH_CustomPodatak();

            #endregion

            #region ROBA TRECE STRANE

            tbNapomenaRobaTreceStrane_IZO_DET_1.SetObjectValue(null);

            #endregion

            #region OPASNE MATERIJE

            chkOpasneMaterije_IZO_DET_1.Checked = false;

            #endregion

            #region DETALJI - NAMENSKE ZAVISNE KONTROLE

            #region NACIN OTPREME

            // The combo is reset to its first item and ID_NACIN_OTPREME is set to 0. This replaces
            // the -1 that PonistiSve_IZO assigned just before.
            cboNacinOtpreme_IZO_DET_3.SetSelectedItem(0);
            ID_NACIN_OTPREME = 0;
            labNacinOtpremeNaziv_IZO_DET_1.Text = "";

            #endregion

            #region POSILJALAC I PRIMALAC

            tbTelefonKO_Posiljalac_IZO_DET_2.SetObjectValue(null);
            tbeMailKO_Posiljalac_IZO_DET_2.SetObjectValue(null);
            tbImePrezimeKO_Posiljalac_IZO_DET_2.SetObjectValue(null);
            tbMaticniBroj_Posiljalac_IZO_DET_2.SetObjectValue(null);
            tbPIB_Posiljalac_IZO_DET_2.SetObjectValue(null);
            tbAdresa_Posiljalac_IZO_DET_2.SetObjectValue(null);
            tbNaziv_Posiljalac_IZO_DET_2.SetObjectValue(null);

            tbTelefonKO_Primalac_IZO_DET_2.SetObjectValue(null);
            tbeMailKO_Primalac_IZO_DET_2.SetObjectValue(null);
            tbImePrezimeKO_Primalac_IZO_DET_2.SetObjectValue(null);
            tbMaticniBroj_Primalac_IZO_DET_2.SetObjectValue(null);
            tbPIB_Primalac_IZO_DET_2.SetObjectValue(null);
            tbAdresa_Primalac_IZO_DET_2.SetObjectValue(null);
            tbNaziv_Primalac_IZO_DET_2.SetObjectValue(null);

            tbSifraObjekta_AdrOtp_IZO_DET_2.SetObjectValue(null);
            MS_Mesto_AdrOtp_IZO_DET_2.SetObjectValue(null);
            tbBroj_AdrOtp_IZO_DET_2.SetObjectValue(null);
            tbPostanskiBroj_AdrOtp_IZO_DET_2.SetObjectValue(null);
            tbUlica_AdrOtp_IZO_DET_2.SetObjectValue(null);

            tbNapomenaAdresaOdredista_AdrOdr_IZO_DET_2.SetObjectValue(null);
            tbSifraObjekta_AdrOdr_IZO_DET_2.SetObjectValue(null);
            MS_Mesto_AdrOdr_IZO_DET_2.SetObjectValue(null);
            tbBroj_AdrOdr_IZO_DET_2.SetObjectValue(null);
            tbPostanskiBroj_AdrOdr_IZO_DET_2.SetObjectValue(null);
            tbUlica_AdrOdr_IZO_DET_2.SetObjectValue(null);

            #endregion

            #region KONKRETAN MODALITET PREVOZA

            // The shipping-mode-specific controls are cleared only after the combo and
            // ID_NACIN_OTPREME have been reset.
            AnulirajKontrole_NacinOtpreme();

            #endregion

            #region OPASNE MATERIJE

            // The hazardous-materials detail controls are cleared here, in addition to the
            // unchecked hazardous-materials check box above.
            AnulirajKontrole_OpasneMaterije();

            #endregion

            #endregion
        }

        #endregion
    }
}
