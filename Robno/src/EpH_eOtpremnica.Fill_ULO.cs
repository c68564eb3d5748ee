/*
 * Builds the item grid for one incoming e-dispatch document and loads both the document list and
 * one document's detail from stored procedures. Fill_DGV_ULO runs the list procedure with filter
 * values read from the form's controls and binds the first result table to DGV_ULO.
 * Fill_ULO_Konkretan runs the detail procedure for CURRENT_ULO and binds its first table to
 * DGV_ULO_KON and its second to DGV_ULO_KON_ART_1, whose columns Format_DGV_ULO_KON_ART_1 creates.
 * Both loaders raise SuppressCurrentCellChange and disable SPLT_ULO while the call runs, and undo
 * both in a finally block, so a thrown or failed call still leaves the panel usable.
 */
#region Using
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
//
using BibliotekaKlasa;
using Europos;
using Albeno.Windows.Controls.GalromexDialogs;
using Europos.Windows.Controls.GalromexMNG;
using Europos.Windows.Controls.GalromexRCN;
using Europos.Windows.Controls.GalromexGRP;
using Europos.Windows.Controls.EpExtenders;
using EpControls.Data;
//
using evveVel;
using evveVel.Events.Args;
using evveVel.Model;
using evveVel.Helpers;
//
using RestSharp;
#endregion
namespace Robno
{
    public partial class EpH_eOtpremnica : BazneKlase.BaznaForma
    {
        /// <summary>
        /// Creates every column of the item grid, adds them in display order, hides the internal
        /// ones and builds the green group headers over the visible columns. The last constructor
        /// argument of each column matches a column name of the item table loaded by
        /// Fill_ULO_Konkretan, such as vraceno.
        /// </summary>
        private void Format_DGV_ULO_KON_ART_1()
        {
            #region Colums for DataGridView
            // The header shows only the first character of lexeme 2513, which fits the 30 pixel
            // width, while the tooltip carries the full text.
            kULO_ART_Oznaci = new evveVel.EpDGV_CheckBoxColumn(base.GetTextLekseme(2513).Substring(0, 1), 30, "Oznaci");
            kULO_ART_Oznaci.HeaderCell.ToolTipText = base.GetTextLekseme(2513);

            kULO_ART_fk_stavke = new evveVel.EpDGV_TextBoxColumn("fk_stavke", 30, false, "fk_stavke");
            kULO_ART_pk_id = new evveVel.EpDGV_TextBoxColumn("pk_id", 30, false, "pk_id");
            kULO_ART_fk_artikla = new evveVel.EpDGV_TextBoxColumn("fk_artikla", 30, false, "fk_artikla");

            kULO_ART_sifra_artikla = new evveVel.EpDGV_TextBoxColumn(Artikal_Caption, 80, false, "sifra_artikla");
            kULO_ART_sifra_artikla.MinimumWidth = 80;
            kULO_ART_naziv_artikla = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(26), 150, false, "naziv_artikla");
            kULO_ART_naziv_artikla.MinimumWidth = 150;
            kULO_ART_GTIN = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(18645), 100, false, "GTIN");
            kULO_ART_GTIN.MinimumWidth = 100;

            // The _xml columns reuse the same captions as the matching item columns below; they
            // are told apart only by the group headers set further down, where the xml group
            // caption gets the "-xml" suffix.
            kULO_ART_sifra_artikla_xml = new evveVel.EpDGV_TextBoxColumn(Artikal_Caption, 80, false, "sifra_artikla_xml");
            kULO_ART_sifra_artikla_xml.MinimumWidth = 80;
            kULO_ART_naziv_artikla_xml = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(26), 150, false, "naziv_artikla_xml");
            kULO_ART_naziv_artikla_xml.MinimumWidth = 150;
            kULO_ART_GTIN_xml = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(18645), 100, false, "GTIN_xml");
            kULO_ART_GTIN_xml.MinimumWidth = 100;
            kULO_ART_naziv_JM_xml = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(6955), 80, false, "naziv_JM_xml");
            kULO_ART_naziv_JM_xml.MinimumWidth = 80;
            kULO_ART_kolicina = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(183), 100, false, "kolicina");
            kULO_ART_kolicina.MinimumWidth = 100;
            kULO_ART_kolicina.DefaultCellStyle.EpH_CellStyleNumeric(3);

            kULO_ART_pristigla_kolicina = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(20546), 100, false, "pristigla_kolicina");
            kULO_ART_pristigla_kolicina.MinimumWidth = 100;
            kULO_ART_pristigla_kolicina.DefaultCellStyle.EpH_CellStyleNumeric(3);
            kULO_ART_primljeno = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(6863), 100, false, "primljeno");
            kULO_ART_primljeno.MinimumWidth = 100;
            kULO_ART_primljeno.DefaultCellStyle.EpH_CellStyleNumeric(3);
            kULO_ART_vraceno = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(10674), 100, false, "vraceno");
            kULO_ART_vraceno.MinimumWidth = 100;
            kULO_ART_vraceno.DefaultCellStyle.EpH_CellStyleNumeric(3);

            kULO_ART_fk_JM = new evveVel.EpDGV_TextBoxColumn("fk_JM", 30, false, "fk_JM");
            kULO_ART_sifra_JM = new evveVel.EpDGV_TextBoxColumn("sifra_JM", 30, false, "sifra_JM");
            kULO_ART_naziv_JM = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(6955), 80, false, "naziv_JM");
            kULO_ART_naziv_JM.MinimumWidth = 80;

            kULO_ART_fk_akciznaKategorija = new evveVel.EpDGV_TextBoxColumn("fk_akciznaKategorija", 30, false, "fk_akciznaKategorija");
            kULO_ART_sifra_akciznaKategorija = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(25), 80, false, "sifra_akciznaKategorija");
            kULO_ART_sifra_akciznaKategorija.MinimumWidth = 80;
            kULO_ART_akciznaKategorija = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(26), 150, false, "akciznaKategorija");
            kULO_ART_akciznaKategorija.MinimumWidth = 150;

            kULO_ART_fk_tipPakovanja = new evveVel.EpDGV_TextBoxColumn("fk_tipPakovanja", 30, false, "fk_tipPakovanja");
            kULO_ART_sifra_tipPakovanja = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(25), 80, false, "sifra_tipPakovanja");
            kULO_ART_sifra_tipPakovanja.MinimumWidth = 80;
            kULO_ART_tipPakovanja = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(26), 150, false, "tipPakovanja");
            kULO_ART_tipPakovanja.MinimumWidth = 150;

            kULO_ART_fk_RobneMarke = new evveVel.EpDGV_TextBoxColumn("fk_RobneMarke", 80, false, "fk_RobneMarke");
            kULO_ART_fk_RobneMarke.MinimumWidth = 80;
            kULO_ART_sifra_RobneMarke = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(25), 80, false, "sifra_RobneMarke");
            kULO_ART_sifra_RobneMarke.MinimumWidth = 80;
            kULO_ART_nazivSifraRobneMarke = new evveVel.EpDGV_TextBoxColumn(base.GetTextLekseme(26), 80, false, "nazivSifraRobneMarke");
            kULO_ART_nazivSifraRobneMarke.MinimumWidth = 80;

            kULO_ART_K_Ins = new evveVel.EpDGV_TextBoxColumn("K_Ins", 80, false, "K_Ins"); kULO_ART_K_Ins.Visible = false;
            kULO_ART_K_Upd = new evveVel.EpDGV_TextBoxColumn("K_Upd", 80, false, "K_Upd"); kULO_ART_K_Upd.Visible = false;
            kULO_ART_KorisnikUneo = new evveVel.EpDGV_TextBoxColumn("KorisnikUneo", 80, false, "KorisnikUneo"); kULO_ART_KorisnikUneo.Visible = false;
            kULO_ART_D_Ins = new evveVel.EpDGV_TextBoxColumn("D_Ins", 80, false, "D_Ins"); kULO_ART_D_Ins.Visible = false;
            kULO_ART_D_Upd = new evveVel.EpDGV_TextBoxColumn("D_Upd", 80, false, "D_Upd"); kULO_ART_D_Upd.Visible = false;
            kULO_ART_KorisnikIzmenio = new evveVel.EpDGV_TextBoxColumn("KorisnikIzmenio", 80, false, "KorisnikIzmenio"); kULO_ART_KorisnikIzmenio.Visible = false;

            kULO_ART_isReadonly = new evveVel.EpDGV_CheckBoxColumn("isReadonly", 30, "isReadonly"); kULO_ART_isReadonly.Visible = false;
            #endregion
            #region Add Colums to DataGridView
            // The order in this array fixes each column's Index: the mark column is 0, the xml
            // values run from 1 to 8 and the matched item columns start at 9. The group header
            // calls below take these indexes, so reordering this list changes which columns each
            // group spans.
            DGV_ULO_KON_ART_1.Columns.AddRange(new DataGridViewColumn[] {
              kULO_ART_Oznaci,
                // xml
                kULO_ART_sifra_artikla_xml,kULO_ART_naziv_artikla_xml,kULO_ART_GTIN_xml,kULO_ART_kolicina,kULO_ART_naziv_JM_xml,
                kULO_ART_pristigla_kolicina,kULO_ART_primljeno,kULO_ART_vraceno,
                // stavka entiteta
                kULO_ART_sifra_artikla,kULO_ART_naziv_artikla,kULO_ART_GTIN,kULO_ART_naziv_JM,
                kULO_ART_sifra_akciznaKategorija,kULO_ART_akciznaKategorija,
                kULO_ART_sifra_tipPakovanja,kULO_ART_tipPakovanja,
                kULO_ART_sifra_RobneMarke,kULO_ART_nazivSifraRobneMarke,
                kULO_ART_fk_RobneMarke,
                kULO_ART_K_Ins,kULO_ART_KorisnikUneo,kULO_ART_K_Upd,kULO_ART_KorisnikIzmenio,kULO_ART_D_Ins,kULO_ART_D_Upd,
                kULO_ART_pk_id,kULO_ART_fk_artikla,
                kULO_ART_fk_JM,kULO_ART_sifra_JM,kULO_ART_fk_akciznaKategorija,kULO_ART_fk_tipPakovanja,
                kULO_ART_fk_stavke,kULO_ART_isReadonly
            });

            DataGridView[] DgvList = { DGV_ULO_KON_ART_1 };
            // Setting every column visible here also undoes the Visible = false given to the audit
            // and isReadonly columns when they were created, which is why the statement below
            // hides them again.
            foreach (var item in DgvList) item.EpH_DGV_SetAllColumnsVisible(true);
            foreach (var item in DgvList) item.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
            foreach (var item in DgvList) item.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);

            // Hides the key, audit, quantity-tracking and flag columns after the grid-wide reset
            // above; they stay in the grid so their values remain reachable from the bound rows.
            kULO_ART_isReadonly.Visible =
            kULO_ART_fk_stavke.Visible = kULO_ART_pristigla_kolicina.Visible = kULO_ART_primljeno.Visible = kULO_ART_vraceno.Visible =
            kULO_ART_fk_RobneMarke.Visible = kULO_ART_K_Ins.Visible = kULO_ART_KorisnikUneo.Visible = kULO_ART_K_Upd.Visible =
            kULO_ART_KorisnikIzmenio.Visible = kULO_ART_D_Ins.Visible = kULO_ART_D_Upd.Visible =
            kULO_ART_pk_id.Visible = kULO_ART_fk_artikla.Visible = kULO_ART_fk_JM.Visible = kULO_ART_sifra_JM.Visible =
            kULO_ART_fk_akciznaKategorija.Visible = kULO_ART_fk_tipPakovanja.Visible = false;
            #endregion

            #region Set DataGridView Columns Header
            // Each call passes a three-part header: a group caption, an empty middle part and the
            // column's own header text. The following indexes are column positions from the
            // AddRange order, here both are akciznaKategorija, index 14.
            kULO_ART_sifra_akciznaKategorija.EpDGV_TextBoxColumnHeader(
                    kULO_ART_sifra_akciznaKategorija.Index, new string[] { base.GetTextLekseme(20494), "", kULO_ART_sifra_akciznaKategorija.HeaderText },
                    false, kULO_ART_akciznaKategorija.Index, kULO_ART_akciznaKategorija.Index, Color.Green);

            kULO_ART_sifra_tipPakovanja.EpDGV_TextBoxColumnHeader(
                kULO_ART_sifra_tipPakovanja.Index, new string[] { base.GetTextLekseme(20495), "", kULO_ART_sifra_tipPakovanja.HeaderText },
                false, kULO_ART_tipPakovanja.Index, kULO_ART_tipPakovanja.Index, Color.Green);

            // For the item group the indexes are naziv_artikla, 10, and naziv_JM, 12, so the group
            // reaches from the code column at 9 across name, GTIN and unit.
            kULO_ART_sifra_artikla.EpDGV_TextBoxColumnHeader(
                kULO_ART_sifra_artikla.Index, new string[] { base.GetTextLekseme(238), "", kULO_ART_sifra_artikla.HeaderText },
                false, kULO_ART_naziv_artikla.Index, kULO_ART_naziv_JM.Index, Color.Green);

            // For the xml group the indexes are naziv_artikla_xml, 2, and naziv_JM_xml, 5, so the
            // span from the code column at 1 also takes in GTIN_xml and kolicina.
            kULO_ART_sifra_artikla_xml.EpDGV_TextBoxColumnHeader(
                kULO_ART_sifra_artikla_xml.Index, new string[] { base.GetTextLekseme(238) + "-xml", "", kULO_ART_sifra_artikla_xml.HeaderText },
                false, kULO_ART_naziv_artikla_xml.Index, kULO_ART_naziv_JM_xml.Index, Color.Green);

            kULO_ART_sifra_RobneMarke.EpDGV_TextBoxColumnHeader(
                kULO_ART_sifra_RobneMarke.Index, new string[] { base.GetTextLekseme(9364), "", kULO_ART_sifra_RobneMarke.HeaderText },
                false, kULO_ART_nazivSifraRobneMarke.Index, kULO_ART_nazivSifraRobneMarke.Index, Color.Green);

            EpH_FillColumnsList.Add(kULO_ART_naziv_artikla);
            EpH_FillColumnsList.Add(kULO_ART_tipPakovanja);
            EpH_FillColumnsList.Add(kULO_ART_akciznaKategorija);

            // The multi-row header list is built only after all group headers above are assigned,
            // because EpH_FillHeaders reads them from the grid.
            MHL_ULO_KON_ART_1 = new EpH_DGV_MultiHeaderList(2);
            MHL_ULO_KON_ART_1.EpH_FillHeaders(DGV_ULO_KON_ART_1);
            MHL_ULO_KON_ART_1.SetDGV_HeaderRowHeight(20);
            #endregion
            LAYOUT.EpH_SetDGVColumns(DGV_ULO_KON_ART_1, 8);
        }

        #region FILL_ULO

        #region Utility

        /// <summary>
        /// Loads the document list for the current filters. With silent set, the procedure runs
        /// through IzvrsiProceduruSilent and no message dialog is shown for an empty result or an
        /// error. When the call returns no rows or an error, BS_DGV_ULO is not reassigned here, so
        /// the grid keeps whatever PonistiSve_ULO left in it.
        /// </summary>
        private void Fill_DGV_ULO(bool silent)
        {

            SuppressCurrentCellChange = true;
            // The grid is cleared before the filter is checked, so an invalid filter still leaves
            // an empty list rather than stale rows.
            PonistiSve_ULO(false);

            // ako je pogresan filter prekini
            if (!ProveriFilter_DGV_ULO())
            {
                // Only the suppress flag needs resetting here, since SPLT_ULO has not been
                // disabled yet on this path.
                SuppressCurrentCellChange = false;
                return;
            }

            #region Setting Filter
            DataSetErrorInfo DSErrorInfo = new DataSetErrorInfo();
            string procName = "sp_PregledDokumenataEOtpremnicaIN";

            // When all statuses are selected, a fresh copy of the table from zzGetTabela0 is sent
            // instead of the selected IDs; @VSL gets its own separate copy, so the two parameters
            // never share one DataTable instance. A blank document number is sent as DBNull.
            object[,] PARAM_DB = {
               {"@sifra_preduzeca",Init.AktivnoPreduzece.Sifra},
               {"@jezik_id", Init.AktivanJezik.ID},
               {"@Datumi", DT_Datumi_PARAM_ALL_FLT},
               {"@Posiljaoci", MS_Analitika_ULO_FLT.SELECTED_IDs_DT_0},
               {"@OrgJed", Get_BO_UsersOrgJed(MS_OJ_ULO_FLT)},
               {"@Statusi", MS_STAT_EDI_ULO_FLT.EpH_SelectAll?BibliotekaKlasa.Class1.zzGetTabela0().Copy():MS_STAT_EDI_ULO_FLT.SELECTED_IDs_DT_0},
               {"@SamoNeprepoznateOrgJed", chkSamoNeprepoznateOJ_ULO_FLT.Checked?1:0},
               {"@BrojDokumenta", tbBrojDokumenta_ULO_FLT.Text.EpH_IsNullOrWhiteSpace()?Convert.DBNull:tbBrojDokumenta_ULO_FLT.Text},
               {"@SamoNeprepoznateStavke", chkSamoDokSaNeprepoznatimStavkama_ULO_FLT.Checked?1:0},
               {"@fk_st_707", 8539},
               {"@kor_id",Init.AktivanKorisnik.ID},
               {"@VSL", BibliotekaKlasa.Class1.zzGetTabela0().Copy()}
            };
            #endregion

            SPLT_ULO.Enabled = false;
            EpH_SQLReturnValue RetVal = new EpH_SQLReturnValue();
            try
            {
                if (!silent)
                {
                    // At head office the call goes through the wait dialog; elsewhere it goes
                    // through VratiPrekoToolboxHelper.
                    RetVal = EpAplUtilities.EpDaLiSamHeadOffice ? molimSacekajte1.EpH_MolimSacekajte(procName, PARAM_DB, false) :
                               VratiPrekoToolboxHelper(procName, PARAM_DB);
                }
                else
                {
                    RetVal = IzvrsiProceduruSilent(procName, PARAM_DB);
                }
            }
            catch { }
            finally
            {
                if (RetVal != null)
                {
                    if (RetVal.ERROR_MESSAGE.EpH_IsNullOrWhiteSpace())
                    {
                        if (RetVal.DATA_SET.Tables.Count > 0)
                        {
                            if (RetVal.DATA_SET.Tables[0].Rows.Count > 0)
                            {
                                // The first table is renamed to the procedure name so the
                                // BindingSource can name it as its data member.
                                RetVal.DATA_SET.Tables[0].TableName = procName;
                                BS_DGV_ULO = new BindingSource(RetVal.DATA_SET, procName);
                                DGV_ULO.DataSource = BS_DGV_ULO;

                                // Selects the first row, in the column of the first displayed
                                // cell, so the current-row objects refreshed below point at a real
                                // row.
                                DGV_ULO.EpH_SetSpecificRow(0, DGV_ULO.FirstDisplayedCell.OwningColumn.Index);
                            }
                            else
                                if (!silent) Albeno.Windows.Controls.GalromexDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(5023));
                        }
                    }
                    else
                    {
                        if (!silent) Albeno.Windows.Controls.GalromexDialogs.PorukaDlg.PrikaziGresku(RetVal.ERROR_MESSAGE);
                    }
                }


                SPLT_ULO.Enabled = true;
                // The loaded-count box is filled from BS_DGV_ULO whether or not it was replaced by
                // this call.
                tbUcitani_DGV_ULO.Text = BS_DGV_ULO.Count.ToString();
                // Runs after binding so the current-row objects follow the newly selected row.
                SetCurrentRowObjects_ALL();
                STATUS_USER_MAIN.Invalidate(true);

                SuppressCurrentCellChange = false;
            }
        }

        #endregion


        /// <summary>
        /// Loads the detail of the document in CURRENT_ULO: its header and group rows go to
        /// DGV_ULO_KON and its items to DGV_ULO_KON_ART_1.
        /// </summary>
        private void Fill_ULO_Konkretan()
        {
            #region Safety
            // A missing or non-positive header key shows message 2 and returns before any layout
            // or flag is changed, so nothing needs restoring.
            if (CURRENT_ULO.fk_header.AspToInt64() <= 0)
            {
                Albeno.Windows.Controls.GalromexDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(2));
                return;
            }
            #endregion

            // Layout is suspended so both grids rebind in one pass; ResumeLayout in the finally
            // block always pairs with it.
            TP_ULO_DET_1.SuspendLayout();
            SuppressCurrentCellChange = true;
            // Clears the previous document's data before loading; the true argument differs from
            // the list loader's call.
            PonistiSve_ULO(true);

            #region Setting Filter
            DataSetErrorInfo DSErrorInfo = new DataSetErrorInfo();
            string procName = "sp_PregledDokumenataEOtpremnicaIN_Konkretan";

            object[,] PARAM_DB;


            // When ENTRY_POINT_DATA is active, its PODACI_ULAZA is passed as an extra
            // @Stavke_Ulaza parameter; otherwise only the header key and context values are sent.
            if (!ENTRY_POINT_DATA.IsActive)
            {
                PARAM_DB = new object[,] 
                    {
                   {"@sifra_preduzeca",Init.AktivnoPreduzece.Sifra},
                   {"@jezik_id",Init.AktivanJezik.ID},
                   {"@FK_Header",CURRENT_ULO.fk_header > 0? CURRENT_ULO.fk_header.AspToInt64():Convert.DBNull},
                   {"@kor_id",Init.AktivanKorisnik.ID}
                   };
            }
            else
            {
                PARAM_DB = new object[,] 
                {
                   {"@sifra_preduzeca",Init.AktivnoPreduzece.Sifra},
                   {"@jezik_id",Init.AktivanJezik.ID},
                   {"@FK_Header",CURRENT_ULO.fk_header > 0? CURRENT_ULO.fk_header.AspToInt64():Convert.DBNull},
                   {"@Stavke_Ulaza",ENTRY_POINT_DATA.PODACI_ULAZA},
                   {"@kor_id",Init.AktivanKorisnik.ID}
                   };
            }

            #endregion

            SPLT_ULO.Enabled = false;
            EpH_SQLReturnValue RetVal = new EpH_SQLReturnValue();
            try
            {
                // Unlike Fill_DGV_ULO there is no silent path, so empty results and errors are
                // always shown in a dialog.
                RetVal = EpAplUtilities.EpDaLiSamHeadOffice ? molimSacekajte1.EpH_MolimSacekajte(procName, PARAM_DB, false) :
                              VratiPrekoToolboxHelper(procName, PARAM_DB);
                if (RetVal != null)
                {
                    if (RetVal.ERROR_MESSAGE.EpH_IsNullOrWhiteSpace())
                    {
                        if (RetVal.DATA_SET.Tables.Count > 0)
                        {
                            if (RetVal.DATA_SET.Tables[0].Rows.Count > 0)
                            {
                                try
                                {
                                    if (RetVal.DATA_SET.Tables[0] != null)
                                    {
                                        // Renamed to the procedure name so the BindingSource can
                                        // name it as its data member.
                                        RetVal.DATA_SET.Tables[0].TableName = procName;
                                        BS_DGV_ULO_KONKRETAN = new BindingSource(RetVal.DATA_SET, procName);

                                        //sortiranje bindingsource-a
                                        BS_DGV_ULO_KONKRETAN.Sort = "Sort ASC, TipReda ASC";
                                        //filter-ovanje bindingsource-a
                                        string filter = "TipReda = 1 or IsExpanded = true and readonly = false";
                                        // In this filter expression AND binds tighter than OR, so
                                        // a row shows when TipReda is 1, or when it is both
                                        // expanded and not read-only. For example a row with
                                        // TipReda 2, IsExpanded true and readonly false shows,
                                        // while the same row with IsExpanded false is hidden;
                                        // every TipReda 1 row shows.
                                        BS_DGV_ULO_KONKRETAN.Filter = filter;
                                    }

                                    //artikli
                                    if (RetVal.DATA_SET.Tables[1] != null)
                                    {
                                        // With only one result table, Tables[1] throws and the
                                        // surrounding catch skips the item binding, leaving
                                        // BS_DGV_ULO_ART as it was.
                                        RetVal.DATA_SET.Tables[1].TableName = procName + "_ART";
                                        try
                                        {
                                            // vraceno becomes a computed column: arrived minus
                                            // received, with nulls taken as 0. For example 10
                                            // arrived and 7 received gives 3, and 10 arrived with
                                            // received null gives 10. If the column is absent, the
                                            // assignment throws and the empty catch leaves the
                                            // table without the computed value.
                                            DataColumn dc = RetVal.DATA_SET.Tables[1].Columns["vraceno"];
                                            dc.Expression = "ISNULL(pristigla_kolicina, 0) - ISNULL(primljeno, 0)";
                                        }
                                        catch
                                        {
                                        }

                                        // The items get their own BindingSource over the renamed
                                        // second table.
                                        BS_DGV_ULO_ART = new BindingSource(RetVal.DATA_SET, procName + "_ART");
                                    }

                                }
                                catch
                                {
                                }
                            }
                            else
                                Albeno.Windows.Controls.GalromexDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(5023));
                        }
                    }
                    else
                    {
                        Albeno.Windows.Controls.GalromexDialogs.PorukaDlg.PrikaziGresku(RetVal.ERROR_MESSAGE);
                    }
                }
            }
            catch { }
            finally
            {

                // Binding happens in finally, so both grids are reattached even when the call
                // failed, using whatever the BindingSource fields hold at that point.
                DGV_ULO_KON.DataSource = BS_DGV_ULO_KONKRETAN;
                // Count reflects the filter set above, so the expand/collapse button is enabled
                // only when at least one row passes it.
                BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON.Enabled = BS_DGV_ULO_KONKRETAN.Count > 0;
                DGV_ULO_KON_ART_1.DataSource = BS_DGV_ULO_ART;
              
                SuppressCurrentCellChange = false;
                SPLT_ULO.Enabled = true;
                TP_ULO_DET_1.ResumeLayout(true);

                // Shows how many item rows the item BindingSource now holds.
                tbUcitani_DGV_ULO_KON_ART_1.Text = BS_DGV_ULO_ART.Count.ToString();
            }
        }
        #endregion




    }
}
