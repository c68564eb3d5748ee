/*
 * Loads incoming e-delivery-note documents from stored procedures and shows them in grids,
 * together with the article grid for one document. Fill_DGV_ULP turns the filter controls into a
 * parameter array, runs the list procedure (with a wait dialog, through the toolbox helper, or
 * silently) and binds its first table to DGV_ULP. Fill_ULP_Konkretan takes fk_header from
 * CURRENT_ULP and runs the detail procedure. It binds table 0 to DGV_ULP_KON as a sorted, filtered
 * set of rows and table 1 to DGV_ULP_KON_ART_1, whose columns Format_DGV_ULP_KON_ART_1 defines.
 * Both loaders set SuppressCurrentCellChange and disable SPLT_ULP while they rebind, then clear
 * the flag and re-enable the splitter in a finally block.
 */
using BibliotekaKlasa;
using BibliotekaKlasaS2Klijent.FilterHelper;
using BibliotekaKontrolera;
using BibliotekaKontrolera.RTB;
using BibliotekaKontrolera.RubberBandTable;
using BibliotekaKontrolera.RubberBandTable.RubberBandHandler;
using BibliotekaKontrolera.Toolbar;
using BibliotekaSistemski;
using Europos;
using Europos.Controls;
using Europos.Controls.Print;
using Europos.Controls.Rs;
using Europos.Drawing;
using Europos.Excel;
using Europos.Kontroleri;
using Europos.Kontroleri.StampaExtend;
using Europos.Kontroleri.StampaPrint;
using Europos.Linq;
using Europos.Robno.Efakture;
using Europos.System.ExceptionHandler;
using Europos.Windows.Controls;
using Europos.Windows.Controls.Rs;
using Europos.Windows.Controls.Rs.Ep_Dokumenti;
using EuroPos.ePOS.Robno;
using MasterKalendar;
using RControls.UI;
using RControls.UI.CrystalReports;
using Robno.Helper;
using Robno.Helpers;
using StampeDokumenata.Eksterni_Server;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Europos.PoslovneKlase;
using EpControls.KalendarKontrole;
using PorukaDlg = Europos.Windows.Controls.HubieDialogs.PorukaDlg;

namespace Robno
{
    public partial class EpH_eOtpremnica
    {

        /// <summary>
        /// Creates one text column per field of the article table. The last constructor argument is
        /// the field name, matching result columns such as pristigla_kolicina and vraceno of the
        /// second table that Fill_ULP_Konkretan binds.
        /// </summary>
        private void Format_DGV_ULP_KON_ART_1()
        {

              kULP_ART_fk_stavke = new evveVel.EpDGV_TextBoxColumn("fk_stavke", 30, false, "fk_stavke");
              kULP_ART_pk_id = new evveVel.EpDGV_TextBoxColumn("pk_id", 30, false, "pk_id");
              kULP_ART_fk_artikla = new evveVel.EpDGV_TextBoxColumn("fk_artikla", 30, false, "fk_artikla");
              kULP_ART_sifra_artikla = new evveVel.EpDGV_TextBoxColumn(Artikal_Caption, 80, false, "sifra_artikla") { MinimumWidth = 80 };
              kULP_ART_naziv_artikla = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(26), 150, false, "naziv_artikla") { MinimumWidth = 150 };
              kULP_ART_GTIN = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(18645), 100, false, "GTIN") { MinimumWidth = 100 };
              // The _xml columns reuse the captions of their non-suffixed counterparts. Only the
              // group header set later, which appends "-xml", tells the two groups apart on
              // screen.
              kULP_ART_sifra_artikla_xml = new evveVel.EpDGV_TextBoxColumn(Artikal_Caption, 80, false, "sifra_artikla_xml") { MinimumWidth = 80 };
              kULP_ART_naziv_artikla_xml = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(26), 150, false, "naziv_artikla_xml") { MinimumWidth = 150 };
              kULP_ART_GTIN_xml = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(18645), 100, false, "GTIN_xml") { MinimumWidth = 100 };
              kULP_ART_naziv_JM_xml = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(6955), 80, false, "naziv_JM_xml") { MinimumWidth = 80 };
              kULP_ART_kolicina = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(183), 100, false, "kolicina") { MinimumWidth = 100 };
            // Each of the four quantity columns gets the same numeric cell style call with
            // argument 3.
            kULP_ART_kolicina.DefaultCellStyle.EpH_CellStyleNumeric(3);
              
              kULP_ART_pristigla_kolicina = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(20546), 100, false, "pristigla_kolicina") { MinimumWidth = 100 };
            kULP_ART_pristigla_kolicina.DefaultCellStyle.EpH_CellStyleNumeric(3);
              
              kULP_ART_primljeno = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(6863), 100, false, "primljeno") { MinimumWidth = 100 };
            kULP_ART_primljeno.DefaultCellStyle.EpH_CellStyleNumeric(3);
              
              // Fill_ULP_Konkretan replaces the values of this column with an expression computed
              // from pristigla_kolicina and primljeno.
              kULP_ART_vraceno = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(10674), 100, false, "vraceno") { MinimumWidth = 100 };
            kULP_ART_vraceno.DefaultCellStyle.EpH_CellStyleNumeric(3);
              
              kULP_ART_fk_JM = new evveVel.EpDGV_TextBoxColumn("fk_JM", 30, false, "fk_JM");
              kULP_ART_sifra_JM = new evveVel.EpDGV_TextBoxColumn("sifra_JM", 30, false, "sifra_JM");
              kULP_ART_naziv_JM = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(6955), 80, false, "naziv_JM") { MinimumWidth = 80 };
              kULP_ART_fk_akciznaKategorija = new evveVel.EpDGV_TextBoxColumn("fk_akciznaKategorija", 30, false, "fk_akciznaKategorija");
              kULP_ART_sifra_akciznaKategorija = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(25), 80, false, "sifra_akciznaKategorija") { MinimumWidth = 80 };
              kULP_ART_akciznaKategorija = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(26), 150, false, "akciznaKategorija") { MinimumWidth = 150 };
              kULP_ART_fk_tipPakovanja = new evveVel.EpDGV_TextBoxColumn("fk_tipPakovanja", 30, false, "fk_tipPakovanja");
              kULP_ART_sifra_tipPakovanja = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(25), 80, false, "sifra_tipPakovanja") { MinimumWidth = 80 };
              kULP_ART_tipPakovanja = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(26), 150, false, "tipPakovanja") { MinimumWidth = 150 };
              kULP_ART_fk_RobneMarke = new evveVel.EpDGV_TextBoxColumn("fk_RobneMarke", 80, false, "fk_RobneMarke") { MinimumWidth = 80 };
              kULP_ART_sifra_RobneMarke = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(25), 80, false, "sifra_RobneMarke") { MinimumWidth = 80 };
              kULP_ART_nazivSifraRobneMarke = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(26), 80, false, "nazivSifraRobneMarke") { MinimumWidth = 80 };
              // The Visible = false set on these audit columns does not last, because the call
              // that makes every column visible runs after AddRange. The later bulk assignment is
              // what actually hides them.
              kULP_ART_K_Ins = new evveVel.EpDGV_TextBoxColumn("K_Ins", 80, false, "K_Ins") { Visible = false };
              kULP_ART_K_Upd = new evveVel.EpDGV_TextBoxColumn("K_Upd", 80, false, "K_Upd") { Visible = false };
              kULP_ART_KorisnikUneo = new evveVel.EpDGV_TextBoxColumn("KorisnikUneo", 80, false, "KorisnikUneo") { Visible = false };
              kULP_ART_D_Ins = new evveVel.EpDGV_TextBoxColumn("D_Ins", 80, false, "D_Ins") { Visible = false };
              kULP_ART_D_Upd = new evveVel.EpDGV_TextBoxColumn("D_Upd", 80, false, "D_Upd") { Visible = false };
              kULP_ART_KorisnikIzmenio = new evveVel.EpDGV_TextBoxColumn("KorisnikIzmenio", 80, false, "KorisnikIzmenio") { Visible = false };

            // AddRange order is the display order and also fixes each column's Index:
            // sifra_artikla_xml is 0, naziv_artikla_xml 1, GTIN_xml 2, naziv_JM_xml 3. The key and
            // audit columns come last. The header calls below read these Index values, so they
            // must run after this line.
            DGV_ULP_KON_ART_1.Columns.AddRange(new DataGridViewColumn[]{ 
           
            kULP_ART_sifra_artikla_xml,
            kULP_ART_naziv_artikla_xml,
            kULP_ART_GTIN_xml,
            kULP_ART_naziv_JM_xml,
            kULP_ART_pristigla_kolicina,
            kULP_ART_primljeno,
            kULP_ART_vraceno,
            kULP_ART_sifra_akciznaKategorija,
            kULP_ART_akciznaKategorija,
            kULP_ART_sifra_tipPakovanja,
            kULP_ART_tipPakovanja,
            kULP_ART_sifra_RobneMarke,
            kULP_ART_nazivSifraRobneMarke,
            kULP_ART_sifra_artikla,
            kULP_ART_naziv_artikla,
            kULP_ART_GTIN,
            kULP_ART_naziv_JM,
            kULP_ART_kolicina,
            kULP_ART_fk_RobneMarke,
            kULP_ART_K_Ins,
            kULP_ART_KorisnikUneo,
            kULP_ART_K_Upd,
            kULP_ART_KorisnikIzmenio,
            kULP_ART_D_Ins,
            kULP_ART_D_Upd,
            kULP_ART_pk_id,
            kULP_ART_fk_artikla,
            kULP_ART_fk_JM,
            kULP_ART_sifra_JM,
            kULP_ART_fk_akciznaKategorija,
            kULP_ART_fk_tipPakovanja,
            kULP_ART_fk_stavke
            });

            // Resets visibility, resizing and automatic sorting on every column, overriding any
            // Visible flag set during construction.
            DGV_ULP_KON_ART_1.EpH_DGV_SetAllColumnsVisible(true);
            DGV_ULP_KON_ART_1.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
            DGV_ULP_KON_ART_1.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);

              // Hides the key, audit and non-xml article columns (sifra_artikla through kolicina)
              // and fk_RobneMarke. This leaves the xml article group, the quantities, and the
              // excise, packaging and brand lookups visible.
              kULP_ART_fk_stavke.Visible = kULP_ART_sifra_artikla.Visible = kULP_ART_naziv_artikla.Visible = kULP_ART_GTIN.Visible = kULP_ART_naziv_JM.Visible = kULP_ART_kolicina.Visible = kULP_ART_fk_RobneMarke.Visible = kULP_ART_K_Ins.Visible = kULP_ART_KorisnikUneo.Visible = kULP_ART_K_Upd.Visible = kULP_ART_KorisnikIzmenio.Visible = kULP_ART_D_Ins.Visible = kULP_ART_D_Upd.Visible = kULP_ART_pk_id.Visible = kULP_ART_fk_artikla.Visible = kULP_ART_fk_JM.Visible = kULP_ART_sifra_JM.Visible = kULP_ART_fk_akciznaKategorija.Visible = kULP_ART_fk_tipPakovanja.Visible = false;
              kULP_ART_sifra_akciznaKategorija.EpDGV_TextBoxColumnHeader(kULP_ART_sifra_akciznaKategorija.Index, new string[] { GetTextLekseme(20494), "", kULP_ART_sifra_akciznaKategorija.HeaderText }, false, kULP_ART_akciznaKategorija.Index, kULP_ART_akciznaKategorija.Index, System.Drawing.Color.Green);
              kULP_ART_sifra_tipPakovanja.EpDGV_TextBoxColumnHeader(kULP_ART_sifra_tipPakovanja.Index, new string[] { GetTextLekseme(20495), "", kULP_ART_sifra_tipPakovanja.HeaderText }, false, kULP_ART_tipPakovanja.Index, kULP_ART_tipPakovanja.Index, System.Drawing.Color.Green);
              kULP_ART_sifra_artikla.EpDGV_TextBoxColumnHeader(kULP_ART_sifra_artikla.Index, new string[] { GetTextLekseme(238), "", kULP_ART_sifra_artikla.HeaderText }, false, kULP_ART_naziv_artikla.Index, kULP_ART_naziv_JM.Index, System.Drawing.Color.Green);
              kULP_ART_sifra_artikla_xml.EpDGV_TextBoxColumnHeader(kULP_ART_sifra_artikla_xml.Index, new string[] { GetTextLekseme(238) + "-xml", "", kULP_ART_sifra_artikla_xml.HeaderText }, false, kULP_ART_naziv_artikla_xml.Index, kULP_ART_naziv_JM_xml.Index, System.Drawing.Color.Green);
              kULP_ART_sifra_RobneMarke.EpDGV_TextBoxColumnHeader(kULP_ART_sifra_RobneMarke.Index, new string[] { GetTextLekseme(9364), "", kULP_ART_sifra_RobneMarke.HeaderText }, false, kULP_ART_nazivSifraRobneMarke.Index, kULP_ART_nazivSifraRobneMarke.Index, System.Drawing.Color.Green);
              EpH_FillColumnsList.Add(kULP_ART_naziv_artikla);
              EpH_FillColumnsList.Add(kULP_ART_tipPakovanja);
              EpH_FillColumnsList.Add(kULP_ART_akciznaKategorija);

              // Built only after the group headers above are set, because EpH_FillHeaders reads
              // them from the grid; the header row height is then fixed at 20.
              MHL_ULP_KON_ART_1 = new EpH_DGV_MultiHeaderList(2);
              MHL_ULP_KON_ART_1.EpH_FillHeaders(DGV_ULP_KON_ART_1);
              MHL_ULP_KON_ART_1.SetDGV_HeaderRowHeight(20);
              LAYOUT.EpH_SetDGVColumns(DGV_ULP_KON_ART_1, 11);

        }

        /// <summary>
        /// When silent is true the procedure runs through IzvrsiProceduruSilent and no message box
        /// is shown for errors or an empty result.
        /// </summary>
        private void Fill_DGV_ULP(bool silent)
        {
            //kontrola da se ne razbije kad se filter pomera
            SuppressCurrentCellChange = true;

            // Runs before the filter check, so it takes effect even when the filter check fails
            // and nothing is loaded.
            PonistiSve_ULP(false);

            // If the filter check fails, the method only clears SuppressCurrentCellChange in the
            // else branch.
            if (ProveriFilter_DGV_ULP())
            {

                EpControls.Data.DataSetErrorInfo DSInfoIzlaz = new EpControls.Data.DataSetErrorInfo();

                string spName = "sp_PregledDokumenataEOtpremnicaIN";

                // The multi-select filters pass tables of selected IDs. When "select all" is set
                // on the status or VSL filter, a copy of Class1.zzGetTabela0() is sent instead of
                // the selection. An empty document number goes as DBNull, and the two checkboxes
                // go as 1 or 0.
                object[,] prms = 
                {
                    
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@jezik_id", Europos.Init.AktivanJezik.ID },
                    { "@Datumi", DT_Datumi_PARAM_ALL_FLT },
                    { "@Posiljaoci", MS_Analitika_ULP_FLT.SELECTED_IDs_DT_0},
                    { "@OrgJed", Get_BO_UsersOrgJed(MS_OJ_ULP_FLT)},
                    { "@Statusi", MS_STAT_EDI_ULP_FLT.EpH_SelectAll ? Class1.zzGetTabela0().Copy() :  MS_STAT_EDI_ULP_FLT.SELECTED_IDs_DT_0 },
                    { "@SamoNeprepoznateOrgJed", chkSamoNeprepoznateOJ_ULP_FLT.Checked ? 1 : 0 },
                    { "@BrojDokumenta", tbBrojDokumenta_ULP_FLT.Text.EpH_IsNullOrWhiteSpace() ? DBNull.Value : (object)tbBrojDokumenta_ULP_FLT.Text },
                    { "@SamoNeprepoznateStavke", chkSamoDokSaNeprepoznatimStavkama_ULP_FLT.Checked ? 1 : 0 },
                    { "@fk_st_707", 9234 },
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID }, 
                     { "@VSL", MS_VSL_EDI_ULP_FLT.EpH_SelectAll ? Class1.zzGetTabela0().Copy() : MS_VSL_EDI_ULP_FLT.SELECTED_IDs_DT_0 },
                };

                // The splitter stays disabled for the duration of the call and is re-enabled in
                // the finally block, even if the call throws.
                SPLT_ULP.Enabled = false;

                // retVal starts as a new instance, so if the call throws before assignment the
                // finally block still has a non-null object to inspect.
                EpH_SQLReturnValue retVal = new EpH_SQLReturnValue();
                try
                {
                    if (!silent)
                    {
                        // A head-office installation runs the procedure behind the wait dialog;
                        // any other installation runs it through VratiPrekoToolboxHelper.
                        retVal = EpAplUtilities.EpDaLiSamHeadOffice
                       ? molimSacekajte1.EpH_MolimSacekajte(spName, prms, false)
                       : this.VratiPrekoToolboxHelper(spName, prms);
                    }
                    else
                    {
                        retVal = IzvrsiProceduruSilent(spName, prms);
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
                                if (retVal.DATA_SET.Tables[0].Rows.Count > 0)
                                {
                                    // The table is renamed to the procedure name so the
                                    // BindingSource can use that name as its DataMember.
                                    retVal.DATA_SET.Tables[0].TableName = spName;
                                    BS_DGV_ULP = new BindingSource(retVal.DATA_SET, spName);
                                    DGV_ULP.DataSource = BS_DGV_ULP;

                                    // After binding, the first row is selected in whichever column
                                    // is currently displayed first.
                                    DGV_ULP.EpH_SetSpecificRow(row: 0, col: DGV_ULP.FirstDisplayedCell.OwningColumn.Index);


                                }
                                else
                                {
                                    // An empty result leaves BS_DGV_ULP unchanged and shows
                                    // message 5023 only in non-silent mode.
                                    if (!silent)
                                    {
                                        PorukaDlg.PrikaziGresku(GetTekstPoruke(5023));
                                    }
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
                    SPLT_ULP.Enabled = true;
                    // The loaded count is read from BS_DGV_ULP after the branches above. The
                    // current-row objects are then rebuilt from the rebound grid, and the status
                    // bar is repainted with its children.
                    tbUcitani_DGV_ULP.Text = BS_DGV_ULP.Count.ToString();
                    this.SetCurrentRowObjects_ALL();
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
        /// Builds the detail view for the document selected in CURRENT_ULP. A missing or
        /// non-positive fk_header shows message 2 and returns before any layout or binding state
        /// changes.
        /// </summary>
        private void Fill_ULP_Konkretan()
        {
            if (CURRENT_ULP.fk_header.AspToInt64() <= 0)
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(2));
                return;
            }

            // Layout stays suspended while both detail grids are rebound and is resumed, with a
            // layout pass, in the finally block.
            TP_ULP_DET_1.SuspendLayout();

            //kontrola da se ne razbije kad se filter pomera
            SuppressCurrentCellChange = true;


            PonistiSve_ULP(true);


            EpControls.Data.DataSetErrorInfo DSInfoIzlaz = new EpControls.Data.DataSetErrorInfo();

            string spName = "sp_PregledDokumenataEOtpremnicaIN_Konkretan";

            object[,] prms = 
                {
                    
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@jezik_id", Europos.Init.AktivanJezik.ID },
                    { "@FK_Header", CURRENT_ULP.fk_header > 0 ? (object)CURRENT_ULP.fk_header.AspToInt64() : DBNull.Value},
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID }, 
                };

            SPLT_ULP.Enabled = false;

            EpH_SQLReturnValue retVal = new EpH_SQLReturnValue();
            try
            {
                // This loader has no silent mode, so errors and empty results always show a
                // message.
                retVal = EpAplUtilities.EpDaLiSamHeadOffice
               ? molimSacekajte1.EpH_MolimSacekajte(spName, prms, false) : this.VratiPrekoToolboxHelper(spName, prms);

                if (retVal != null)
                {
                    if (retVal.ERROR_MESSAGE.EpH_IsNullOrWhiteSpace())
                    {
                        if (retVal.DATA_SET.Tables.Count > 0)
                        {
                            if (retVal.DATA_SET.Tables[0].Rows.Count > 0)
                            {
                                try
                                {
                                    if (retVal.DATA_SET.Tables[0] != null)
                                    {
                                        retVal.DATA_SET.Tables[0].TableName = spName;
                                        BS_DGV_ULP_KONKRETAN = new BindingSource(retVal.DATA_SET, spName);
                                        // Rows are ordered by Sort and then TipReda, so within one
                                        // Sort value the row with the lowest TipReda comes first.
                                        BS_DGV_ULP_KONKRETAN.Sort = "Sort ASC, TipReda ASC";

                                        // AND binds tighter than OR in DataView filter
                                        // expressions, so this reads as TipReda = 1 OR (IsExpanded
                                        // = true AND readonly = false). A TipReda 1 row always
                                        // shows. A TipReda 2 row shows only while it is expanded
                                        // and not read-only.
                                        var exprs = "TipReda = 1 or IsExpanded = true and readonly = false";
                                        BS_DGV_ULP_KONKRETAN.Filter = exprs;
                                    }

                                    // If the procedure returns only one table, indexing Tables[1]
                                    // throws. The surrounding catch then ends this step and
                                    // BS_DGV_ULP_ART is not replaced.
                                    if (retVal.DATA_SET.Tables[1] != null)
                                    {
                                        retVal.DATA_SET.Tables[1].TableName = spName + "_ART";
                                        try
                                        {
                                            // If the result has no vraceno column, colPk is null
                                            // and setting Expression throws. The inner catch then
                                            // leaves the table as returned.
                                            DataColumn colPk = retVal.DATA_SET.Tables[1].Columns["vraceno"];
                                            // Turns vraceno into a computed column equal to
                                            // arrived minus received, treating nulls as 0. For
                                            // example, pristigla_kolicina 10 and primljeno 7.5
                                            // give 2.5; a null pristigla_kolicina with primljeno 3
                                            // gives -3.
                                            colPk.Expression = "ISNULL(pristigla_kolicina, 0) - ISNULL(primljeno, 0)";

                                        }
                                        catch { }
                                        // Bound by the renamed table name, in the same way as the
                                        // header table above.
                                        BS_DGV_ULP_ART = new BindingSource(retVal.DATA_SET, spName + "_ART");

                                    }

                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                PorukaDlg.PrikaziGresku(GetTekstPoruke(5023));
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
                // The finally block binds whatever BS_DGV_ULP_KONKRETAN and BS_DGV_ULP_ART hold at
                // this point, including after an error or an empty result.
                DGV_ULP_KON.DataSource = BS_DGV_ULP_KONKRETAN;

                // Expand/collapse is enabled only when the filtered header view has at least one
                // visible row.
                BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON.Enabled = BS_DGV_ULP_KONKRETAN.Count > 0;

                DGV_ULP_KON_ART_1.DataSource = BS_DGV_ULP_ART;

                SuppressCurrentCellChange = false;

                SPLT_ULP.Enabled = true;


                this.TP_ULP_DET_1.ResumeLayout(true);


                // Shows the article row count after layout is resumed; the count reflects
                // BS_DGV_ULP_ART's current filter, which this method does not set.
                tbUcitani_DGV_ULP_KON_ART_1.Text = BS_DGV_ULP_ART.Count.ToString();

               
            }
        }
    }
}
