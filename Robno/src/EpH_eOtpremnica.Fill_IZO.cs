/*
 * Part of the EpH_eOtpremnica form: it sets up the columns of two detail grids and loads
 * e-dispatch document data from two stored procedures into binding sources shown in the form's
 * grids. Fill_DGV_IZO loads the document list using the values of the IZO filter controls.
 * Fill_IZO_Konkretan loads one document, CURRENT_IZO, into a tree grid and several detail grids.
 * Both loaders set SuppressCurrentCellChange and disable SPLT_IZO while they run, then reset both
 * in a finally block. That block rebinds the grids from the BS_ fields whether or not the call
 * succeeded.
 */
using BazneKlase;
using BibliotekaKlasa;
using BibliotekaKlasa.ModelResponse;
using Europos;
using Europos.Akkord;
using Europos.Controls;
using Europos.Data;
using Europos.PoslovneKlase;
using Europos.System;
using Europos.Windows.Controls.HubieDialogs;
using evveVel;
using StampeDokumenata;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using static BibliotekaKlasa.Class1;
using static StampeDokumenata.Nastampaj;
using static StampeDokumenata.PoslovneKlase.EpH_DocPrintInfo;
using Europos.uFR.CardReader;
using EpMeni;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Robno.Kontroleri;
using Robno.Izvestaji.ObracunTroskova;
using Robno.Izvestaji;

namespace Robno
{
    public partial class EpH_eOtpremnica : BaznaForma
    {
        #region Defaults
        /// <summary>
        /// Builds the columns of the DGV_OPM_IZO_DET_5 grid. It shows the ordinal, Naziv, Opis and
        /// Komentar, and hides the key and audit columns. Users can resize and sort all of its
        /// columns.
        /// </summary>
        private void Format_DGV_OPM_IZO_DET_5()
        {
            #region Create Columns:
            kIZO_OPM_pk_id = new EpDGV_TextBoxColumn("pk_id", 30, false, "pk_id");
            kIZO_OPM_rb = new EpDGV_TextBoxColumn(GetTextLekseme(2320), 60, false, "rb");
            kIZO_OPM_Naziv = new EpDGV_TextBoxColumn(GetTextLekseme(26), 100, false, "Naziv") { MinimumWidth = 100 };
            kIZO_OPM_Opis = new EpDGV_TextBoxColumn(GetTextLekseme(28), 100, false, "Opis") { MinimumWidth = 100 };
            kIZO_OPM_Komentar = new EpDGV_TextBoxColumn(GetTextLekseme(26), 100, false, "Komentar") { MinimumWidth = 100 };
            kIZO_OPM_K_Ins = new EpDGV_TextBoxColumn("K_Ins", 80, false, "K_Ins") { Visible = false };
            kIZO_OPM_K_Upd = new EpDGV_TextBoxColumn("K_Upd", 80, false, "K_Upd") { Visible = false };
            kIZO_OPM_KorisnikUneo = new EpDGV_TextBoxColumn("KorisnikUneo", 80, false, "KorisnikUneo") { Visible = false };
            kIZO_OPM_D_Ins = new EpDGV_TextBoxColumn("D_Ins", 80, false, "D_Ins") { Visible = false };
            kIZO_OPM_D_Upd = new EpDGV_TextBoxColumn("D_Upd", 80, false, "D_Upd") { Visible = false };
            kIZO_OPM_KorisnikIzmenio = new EpDGV_TextBoxColumn("KorisnikIzmenio", 80, false, "KorisnikIzmenio") { Visible = false };
            #endregion

            // AddRange order is the display order, so the four visible columns come first and the
            // hidden technical columns trail them.
            DGV_OPM_IZO_DET_5.Columns.AddRange(
                   kIZO_OPM_rb,
                   kIZO_OPM_Naziv,
                   kIZO_OPM_Opis,
                   kIZO_OPM_Komentar,
                   kIZO_OPM_pk_id,
                   kIZO_OPM_K_Ins,
                   kIZO_OPM_KorisnikUneo,
                   kIZO_OPM_K_Upd,
                   kIZO_OPM_KorisnikIzmenio,
                   kIZO_OPM_D_Ins,
                   kIZO_OPM_D_Upd
               );

            #region Common Setup:
            // Every column is made visible here, so the id and audit columns must be hidden again
            // after this call. The explicit assignment below does that, and its Visible = false
            // initialisers alone would not survive this call.
            DGV_OPM_IZO_DET_5.EpH_DGV_SetAllColumnsVisible(true);

            DGV_OPM_IZO_DET_5.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
            DGV_OPM_IZO_DET_5.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);

            kIZO_OPM_pk_id.Visible =
                kIZO_OPM_K_Ins.Visible =
                kIZO_OPM_KorisnikUneo.Visible =
                kIZO_OPM_K_Upd.Visible =
                kIZO_OPM_KorisnikIzmenio.Visible =
                kIZO_OPM_D_Ins.Visible =
                kIZO_OPM_D_Upd.Visible =
                false;
            // Only these three text columns go into EpH_FillColumnsList; the ordinal and hidden
            // columns are left out.
            EpH_FillColumnsList.Add(kIZO_OPM_Naziv);
            EpH_FillColumnsList.Add(kIZO_OPM_Opis);
            EpH_FillColumnsList.Add(kIZO_OPM_Komentar);
            #endregion

            // Applies the form's stored layout to this grid under slot 4; the attachments grid
            // uses slot 7, so each grid needs its own number.
            LAYOUT.EpH_SetDGVColumns(DGV_OPM_IZO_DET_5, 4);
        }
        /// <summary>
        /// Builds the columns of the DGV_ATT_IZO_DET_1 grid. It is the stricter counterpart of the
        /// OPM grid: every column is hidden, fixed in width and unsortable, except the ordinal and
        /// Naziv.
        /// </summary>
        private void Format_DGV_ATT_IZO_DET_1()
        {
            #region Create Columns:
            kIZO_ATT_pk_id = new EpDGV_TextBoxColumn("pk_id", 30, false, "pk_id");
            kIZO_ATT_fk_attachment = new EpDGV_TextBoxColumn("fk_attachment", 100, false, "fk_attachment");
            kIZO_ATT_RedniBroj = new EpDGV_TextBoxColumn(GetTextLekseme(2320), 40, false, "RedniBroj");
            kIZO_ATT_Naziv = new EpDGV_TextBoxColumn(GetTextLekseme(26), 100, false, "Naziv") { MinimumWidth = 100 };
            kIZO_ATT_Podatak = new EpDGV_TextBoxColumn(GetTextLekseme(28), 100, false, "Podatak") { MinimumWidth = 100 };
            kIZO_ATT_MimeCode = new EpDGV_TextBoxColumn(GetTextLekseme(26), 100, false, "MimeCode") { MinimumWidth = 100 };
            kIZO_ATT_Encoding = new EpDGV_TextBoxColumn(GetTextLekseme(26), 100, false, "Encoding") { MinimumWidth = 100 };
            kIZO_ATT_TipPodatka = new EpDGV_TextBoxColumn(GetTextLekseme(28), 100, false, "TipPodatka") { MinimumWidth = 100 };
            kIZO_ATT_K_Ins = new EpDGV_TextBoxColumn("K_Ins", 80, false, "K_Ins") { Visible = false };
            kIZO_ATT_K_Upd = new EpDGV_TextBoxColumn("K_Upd", 80, false, "K_Upd") { Visible = false };
            kIZO_ATT_KorisnikUneo = new EpDGV_TextBoxColumn("KorisnikUneo", 80, false, "KorisnikUneo") { Visible = false };
            kIZO_ATT_D_Ins = new EpDGV_TextBoxColumn("D_Ins", 80, false, "D_Ins") { Visible = false };
            kIZO_ATT_D_Upd = new EpDGV_TextBoxColumn("D_Upd", 80, false, "D_Upd") { Visible = false };
            kIZO_ATT_KorisnikIzmenio = new EpDGV_TextBoxColumn("KorisnikIzmenio", 80, false, "KorisnikIzmenio") { Visible = false };
            #endregion
            
            // fk_attachment is added last, after the audit columns, so it stays at the far end
            // even though the grid hides it.
            DGV_ATT_IZO_DET_1.Columns.AddRange(
                   kIZO_ATT_RedniBroj,
                   kIZO_ATT_Naziv,
                   kIZO_ATT_Podatak,
                   kIZO_ATT_MimeCode,
                   kIZO_ATT_Encoding,
                   kIZO_ATT_TipPodatka,
                   kIZO_ATT_pk_id,
                   kIZO_ATT_K_Ins,
                   kIZO_ATT_KorisnikUneo,
                   kIZO_ATT_K_Upd,
                   kIZO_ATT_KorisnikIzmenio,
                   kIZO_ATT_D_Ins,
                   kIZO_ATT_D_Upd,
                   kIZO_ATT_fk_attachment
               );

            #region Common Setup:
            // Hides everything first, so any column added to the AddRange above stays hidden
            // unless it is also listed in the reveal line below.
            DGV_ATT_IZO_DET_1.EpH_DGV_SetAllColumnsVisible(false);

            DGV_ATT_IZO_DET_1.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.False);
            DGV_ATT_IZO_DET_1.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.NotSortable);

            // The chained assignment makes exactly these two columns visible; Podatak, MimeCode,
            // Encoding and TipPodatka are created but stay hidden.
            kIZO_ATT_RedniBroj.Visible = kIZO_ATT_Naziv.Visible = true;

            EpH_FillColumnsList.Add(kIZO_ATT_Naziv);
            #endregion
            LAYOUT.EpH_SetDGVColumns(DGV_ATT_IZO_DET_1, 7);
        }
        /// <summary>
        /// Reloads the document list into DGV_IZO. When silent is true, no empty-result or error
        /// dialog is shown and a separate silent call runs the query.
        /// </summary>
        private void Fill_DGV_IZO(bool silent)
        {
            // While this flag is set, rebinding DGV_IZO does not trigger the current-row handlers.
            // The finally block resets it when the filter check passes, the else branch when it
            // fails.
            SuppressCurrentCellChange = true;
            // Clears the current IZO state before the filter check, so a rejected filter still
            // leaves the form reset.
            PonistiSve_IZO(false);
            if (ProveriFilter_DGV_IZO())
            {
                EpControls.Data.DataSetErrorInfo dSetErr = new EpControls.Data.DataSetErrorInfo();
                string dSetaSource = "sp_PregledDokumenataEOtpremnica";
                // Each row pairs a stored-procedure parameter name with its value. The two fixed
                // numbers pass as they stand, and @Datumi comes from the shared date-range table.
                object[,] parametri = {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@jezik_id", Europos.Init.AktivanJezik.ID },

                    { "@Datumi", DT_Datumi_PARAM_ALL_FLT },

                    { "@Posiljaoci", Get_BO_UsersOrgJed(MS_OJ_IZO_FLT)  },
                    { "@Primaoci", MS_Analitika_IZO_FLT.SELECTED_IDs_DT_0 },
                    { "@Statusi", MS_STAT_EDI_IZO_FLT.EpH_SelectAll ? zzGetTabela0().Copy() : MS_STAT_EDI_IZO_FLT.SELECTED_IDs_DT_0 },
                    { "@fk_st_667", 6120 },
                    { "@fk_st_707", 8539 },
                    { "@fk_st_28", MS_ST_28_IZO_FLT.EpH_SelectAll ? 0 : MS_ST_28_IZO_FLT.STATICNA_STAVKA.Fk_stat_Stavke },
                    { "@SamoJBKJS", chkSamoDokumentiJavnihPreduzeca_IZO.Checked },
                    { "@SamoAkcizni", chkSamoDokumentiSaAkciznimArtiklima_IZO.Checked },
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                    { "@VSL", MS_VSL_EDI_IZO_FLT.EpH_SelectAll ? zzGetTabela0().Copy() : MS_VSL_EDI_IZO_FLT.SELECTED_IDs_DT_0 }
                };


                // Disabling the splitter container keeps the user from acting on the grids while
                // the query runs; the finally block turns it back on.
                SPLT_IZO.Enabled = false;
                EpH_SQLReturnValue retVal = new EpH_SQLReturnValue();
                try
                {
                    // Fetched before the branch because only the two non-head-office paths use it:
                    // the toolbox helper and the silent call.
                    var response =  getOJBOServera();

                    if (!silent)
                    {
                        // A head-office installation runs the procedure directly behind the wait
                        // dialog. Any other installation goes through
                        // VratiPrekoToolboxHelperIzlazneOtpremnice, which takes the parameters
                        // together with the server response.
                        retVal = EpAplUtilities.EpDaLiSamHeadOffice ? molimSacekajte1.EpH_MolimSacekajte(dSetaSource, parametri, silent: false) :  VratiPrekoToolboxHelperIzlazneOtpremnice(parametri, response);
                    }
                    else
                    {
                        retVal = IzvrsiProceduruIzlazneOtpremniceSilent(dSetaSource, parametri, response);
                    }
                }
                catch { }
                finally
                {
                    if (retVal != null)
                    {
                        if (retVal.ERROR_MESSAGE.EpH_IsNullOrWhiteSpace())
                        {
                            if (retVal.DATA_SET.Tables.Count > 0)
                            {
                                // An empty first table counts as no data: a non-silent call shows
                                // message 5023, and BS_DGV_IZO is not replaced here.
                                if (!(retVal.DATA_SET.Tables[0].Rows.Count > 0))
                                {
                                    if (!silent)
                                    {
                                        PorukaDlg.PrikaziGresku(GetTekstPoruke(5023));
                                    }
                                }
                                else
                                {
                                    // The table is renamed to the procedure name because the new
                                    // BindingSource picks its DataMember by that name.
                                    retVal.DATA_SET.Tables[0].TableName = dSetaSource;
                                    BS_DGV_IZO = new BindingSource(retVal.DATA_SET, dSetaSource);
                                    DGV_IZO.DataSource = BS_DGV_IZO;
                                    // Selects row 0 in the first displayed column, so the
                                    // current-row objects set below refer to a real row.
                                    DGV_IZO.EpH_SetSpecificRow(0, DGV_IZO.FirstDisplayedCell.OwningColumn.Index);
                                }
                            }
                        }
                        else
                        {
                            if (!silent)
                            {
                                PorukaDlg.PrikaziGresku(retVal.ERROR_MESSAGE);
                            }
                        }
                    }
                    SPLT_IZO.Enabled = true;

                    // The loaded-count box shows whatever BS_DGV_IZO holds after this load, which
                    // can be a source from an earlier load when this one returned nothing.
                    tbUcitani_DGV_IZO.Text = BS_DGV_IZO.Count.ToString();
                    // Runs while SuppressCurrentCellChange is still true. The current-row objects
                    // are refreshed once here instead of per cell change during rebinding.
                    SetCurrentRowObjects_ALL();
                    STATUS_USER_MAIN.Invalidate(true);
                    SuppressCurrentCellChange = false;
                }
            }
            else
            {
                SuppressCurrentCellChange = false;
            }
        }
        /// <summary>
        /// Loads the single document named by CURRENT_IZO.Fk_Dokument into the tree grid
        /// DGV_IZO_KON and the ART, OPM, ATT and FAZ detail grids, and fills the detail controls.
        /// </summary>
        private void Fill_IZO_Konkretan()
        {
            // A missing or non-positive document id shows message 2 and returns before any flag or
            // control is touched, so nothing needs resetting.
            if (AspExt.AspToInt64(CURRENT_IZO.Fk_Dokument) <= 0)
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(2));
                return;
            }
            SuppressCurrentCellChange = true;
            // Resets the stored shipping-method id to -1 before the new document's data arrives.
            ID_NACIN_OTPREME = -1;
            PonistiSve_IZO(true);
            AnulirajKontrole_IZO_Detalji();
            EpControls.Data.DataSetErrorInfo dSetErr = new EpControls.Data.DataSetErrorInfo();
            string dSetaSource = "sp_PregledDokumenataEOtpremnica_Konkretan";
            object[,] parametri;
            // @Predefinisano is added only when DT_PRETHODNE exists, so the procedure gets its
            // table only in that case and the parameter is left out otherwise.
            if (DT_PRETHODNE != null)
            {
                parametri = new object[,] {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@jezik_id", Europos.Init.AktivanJezik.ID },

                    { "@fk_dokument", AspExt.AspToInt64(CURRENT_IZO.Fk_Dokument) > 0 ? (object)AspExt.AspToInt64(CURRENT_IZO.Fk_Dokument) : DBNull.Value },
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                    { "@Predefinisano", DT_PRETHODNE }
                };
            }
            else
            {
                parametri = new object[,] {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@jezik_id", Europos.Init.AktivanJezik.ID },

                    { "@fk_dokument", AspExt.AspToInt64(CURRENT_IZO.Fk_Dokument) > 0 ? (object)AspExt.AspToInt64(CURRENT_IZO.Fk_Dokument) : DBNull.Value },
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                };
            }
            SPLT_IZO.Enabled = false;

            EpH_SQLReturnValue retVal = new EpH_SQLReturnValue();
            try
            {
                // Unlike the list load, this always runs through the wait dialog and never
                // silently.
                retVal =  molimSacekajte1.EpH_MolimSacekajte(dSetaSource, parametri, silent: false);
                if (retVal != null)
                {
                    if (retVal.ERROR_MESSAGE.EpH_IsNullOrWhiteSpace())
                    {
                        if (retVal.DATA_SET.Tables.Count > 0)
                        {
                            if (!(retVal.DATA_SET.Tables[0].Rows.Count > 0))
                            {
                                PorukaDlg.PrikaziGresku(GetTekstPoruke(5023));
                            }
                            else
                            {
                                try
                                {
                                    // The procedure's result tables are read by position, 0
                                    // through 5. Each is renamed to the procedure name plus a
                                    // suffix so its BindingSource can find it, so the procedure's
                                    // table order and these suffixes must stay in step.
                                    if (retVal.DATA_SET.Tables[0] != null)
                                    {
                                        retVal.DATA_SET.Tables[0].TableName = dSetaSource;
                                        BS_DGV_IZO_KONKRETAN = new BindingSource(retVal.DATA_SET, dSetaSource);
                                        // Sorting by Sort, then TipReda, keeps each group's rows
                                        // together in the order the procedure assigns.
                                        BS_DGV_IZO_KONKRETAN.Sort = "Sort ASC, TipReda ASC";
                                        // In a DataView filter, and binds tighter than or. The
                                        // grid therefore shows every TipReda = 1 row, plus only
                                        // those other rows that are both expanded and not
                                        // readonly. A TipReda 2 row with IsExpanded true and
                                        // readonly false is shown; the same row with readonly true
                                        // is not.
                                        string filterString = "TipReda = 1 or IsExpanded = true and readonly = false";
                                        BS_DGV_IZO_KONKRETAN.Filter = filterString;
                                    }
                                    if (retVal.DATA_SET.Tables[1] != null)
                                    {
                                        retVal.DATA_SET.Tables[1].TableName = dSetaSource + "_ZGL";
                                        BS_DGV_IZO_ZGL = new BindingSource(retVal.DATA_SET, dSetaSource + "_ZGL");
                                    }
                                    if (retVal.DATA_SET.Tables[2] != null)
                                    {
                                        retVal.DATA_SET.Tables[2].TableName = dSetaSource + "_FAZ";
                                        BS_DGV_IZO_FAZ = new BindingSource(retVal.DATA_SET, dSetaSource + "_FAZ");
                                    }
                                    if (retVal.DATA_SET.Tables[3] != null)
                                    {
                                        retVal.DATA_SET.Tables[3].TableName = dSetaSource + "_ART";
                                    BS_DGV_IZO_ART = new BindingSource(retVal.DATA_SET, dSetaSource + "_ART");
                                    }
                                    if (retVal.DATA_SET.Tables[4] != null)
                                    {
                                        retVal.DATA_SET.Tables[4].TableName = dSetaSource + "_OPM";
                                       BS_DGV_IZO_OPM = new BindingSource(retVal.DATA_SET, dSetaSource + "_OPM");
                                    }
                                    if (retVal.DATA_SET.Tables[5] != null)
                                    {
                                        retVal.DATA_SET.Tables[5].TableName = dSetaSource + "_ATT";
                                        BS_DGV_IZO_ATT = new BindingSource(retVal.DATA_SET, dSetaSource + "_ATT");
                                    }
                                }
                                catch { }
                            }
                        }
                    }
                    else
                    {
                        PorukaDlg.PrikaziGresku(retVal.ERROR_MESSAGE);
                    }
                }
            }
            catch { }
            finally
            {


                // Every grid is rebound in finally, from whatever the BS_ fields hold after this
                // load, so the tree and detail grids are refreshed even when the query failed.
                DGV_IZO_KON.DataSource = BS_DGV_IZO_KONKRETAN;
                // Expand/collapse only makes sense with rows present, so the button is enabled
                // only when the filtered tree source is not empty.
                BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON.Enabled = BS_DGV_IZO_KONKRETAN.Count > 0 ? true : false;
                DGV_ATT_IZO_DET_1.DataSource = BS_DGV_IZO_ATT;
                DGV_FAZ_IZO_DET_3.DataSource = BS_DGV_IZO_FAZ;
                DGV_OPM_IZO_DET_5.DataSource = BS_DGV_IZO_OPM;
                if (retVal != null)
                    PopuniKontrole_IZO_Detalji(retVal.DATA_SET);
                DGV_IZO_KON_ART_4.DataSource = BS_DGV_IZO_ART;
                // Cleared before the splitter is re-enabled, so cell-change handling is active
                // again once the user can interact.
                SuppressCurrentCellChange = false;
                SPLT_IZO.Enabled = true;

                // The article count shows whatever BS_DGV_IZO_ART holds after this load.
                tbUcitani_DGV_IZO_KON_ART_4.Text = BS_DGV_IZO_ART.Count.ToString();
            }
        }
        #endregion
    }


}
