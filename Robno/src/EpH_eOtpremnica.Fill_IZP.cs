/*
 * Loads electronic dispatch documents from stored procedures into the grids of this form.
 * Fill_DGV_IZP sends the filter controls' values to the list procedure and binds the first result
 * table to DGV_IZP. CURRENT_IZP reads the selected row's fk_st_13 value. Fill_IZP_Konkretan passes
 * that value to the detail procedure and binds table 0, sorted and filtered, to DGV_IZP_KON and
 * table 3 to DGV_IZP_KON_ART_1, whose columns Format_DGV_IZP_KON_ART_1 builds. Both fill methods
 * raise SuppressCurrentCellChange while they rebind, clear their binding sources first, and lower
 * the flag again when they finish.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Description;
using System.Windows.Forms;

using BazneKlase;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BibliotekaKlasa;
using Newtonsoft;

using BazneKontroleNew;
using System.Data.Common;
using StampeDokumenata;

namespace Robno
{
    public partial class EpH_eOtpremnica : BazneKlase.BaznaForma
    {
        #region DESIGNER DEKLARACIJE:
        /// <summary>
        /// Columns of the article grid DGV_IZP_KON_ART_1. They are created in code by
        /// Format_DGV_IZP_KON_ART_1, so they stay null until that method has run.
        /// </summary>
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_pk_id;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_fk_artikla;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_sifra_artikla;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_naziv_artikla;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_GTIN;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_kolicina;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_fk_JM;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_sifra_JM;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_naziv_JM;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_fk_akciznaKategorija;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_sifra_akciznaKategorija;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_akciznaKategorija;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_fk_tipPakovanja;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_sifra_tipPakovanja;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_tipPakovanja;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_fk_RobneMarke;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_sifra_RobneMarke;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_nazivSifraRobneMarke;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_K_Ins;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_KorisnikUneo;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_K_Upd;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_KorisnikIzmenio;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_D_Ins;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_D_Upd;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_sifra_artikla_xml;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_naziv_artikla_xml;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_gtin_xml;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_dostavljeno;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_vraceno;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_fk_stavkaDok;
        private evveVel.EpDGV_TextBoxColumn kIZP_ART_fk_st_22;
        /// <summary>
        /// Multi-row header list for the article grid. It is built only after the columns and their
        /// group headers exist.
        /// </summary>
        private EpH_DGV_MultiHeaderList MHL_IZP_KON_ART_1;

        /// <summary>
        /// Filled with the article name, packaging type and excise category columns by
        /// Format_DGV_IZP_KON_ART_1. Nothing in this file reads it back.
        /// </summary>
        private List<DataGridViewColumn> EpH_FillColumnsList = new List<DataGridViewColumn>();

        /// <summary>
        /// Set to true while the fill methods replace data sources and reset to false when they
        /// finish. Code that reacts to cell changes can use it to tell a reload apart from user
        /// navigation.
        /// </summary>
        private bool SuppressCurrentCellChange = false;
        /// <summary>
        /// Each fill replaces these with new, empty BindingSource instances before querying. If
        /// nothing gets bound, their Count reads 0 and the loaded-row text boxes show "0".
        /// </summary>
        private BindingSource BS_DGV_IZP;
        private BindingSource BS_DGV_IZP_KONKRETAN;
        private BindingSource BS_DGV_IZP_ART;

        /// <summary>
        /// Joins lexeme texts 8 and 26 with "/". Both the article code column and its xml variant
        /// use this as their header.
        /// </summary>
        public string Artikal_Caption
        {
            get
            {
                return base.GetTextLekseme(8) + "/" + base.GetTextLekseme(26);
            }
        }

        /// <summary>
        /// Builds all article-grid columns in code, adds them in display order, then hides key,
        /// audit and non-xml article columns. It then draws green group headers, builds the
        /// multi-row header and applies the layout. The group-header calls use column Index values,
        /// so they must follow AddRange.
        /// </summary>
        private void Format_DGV_IZP_KON_ART_1()
        {
            kIZP_ART_pk_id = new evveVel.EpDGV_TextBoxColumn("pk_id", 30, false, "pk_id");
            kIZP_ART_fk_artikla = new evveVel.EpDGV_TextBoxColumn("fk_artikla", 30, false, "fk_artikla");
            kIZP_ART_sifra_artikla = new evveVel.EpDGV_TextBoxColumn(this.Artikal_Caption, 80, false, "sifra_artikla") { MinimumWidth = 80};
            kIZP_ART_naziv_artikla = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(26), 150, false, "naziv_artikla") { MinimumWidth = 150 };
            kIZP_ART_GTIN = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(18645), 100, false, "GTIN") { MinimumWidth = 100 };
            kIZP_ART_kolicina = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(183), 100, false, "kolicina") { MinimumWidth = 100 };
            // Quantity, delivered and returned columns all get the same numeric cell style with
            // argument 3.
            kIZP_ART_kolicina.DefaultCellStyle.EpH_CellStyleNumeric(3);
            kIZP_ART_fk_JM = new evveVel.EpDGV_TextBoxColumn("fk_JM", 30, false, "fk_JM");
            kIZP_ART_sifra_JM = new evveVel.EpDGV_TextBoxColumn("sifra_JM", 30, false, "sifra_JM");
            kIZP_ART_naziv_JM = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(6955), 80, false, "naziv_JM") { MinimumWidth = 80 };
            kIZP_ART_fk_akciznaKategorija = new evveVel.EpDGV_TextBoxColumn("fk_akciznaKategorija", 30, false, "fk_akciznaKategorija");
            kIZP_ART_sifra_akciznaKategorija = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(25), 80, false, "sifra_akciznaKategorija") { MinimumWidth = 80 };
            kIZP_ART_akciznaKategorija = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(26), 150, false, "akciznaKategorija") { MinimumWidth = 150 };
            kIZP_ART_fk_tipPakovanja = new evveVel.EpDGV_TextBoxColumn("fk_tipPakovanja", 30, false, "fk_tipPakovanja");
            kIZP_ART_sifra_tipPakovanja = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(25), 80, false, "sifra_tipPakovanja") { MinimumWidth = 80 };
            kIZP_ART_tipPakovanja = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(26), 150, false, "tipPakovanja") { MinimumWidth = 150 };
            kIZP_ART_fk_RobneMarke = new evveVel.EpDGV_TextBoxColumn("fk_RobneMarke", 80, false, "fk_RobneMarke") { MinimumWidth = 80 };
            kIZP_ART_sifra_RobneMarke = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(25), 80, false, "sifra_RobneMarke") { MinimumWidth = 80 };
            kIZP_ART_nazivSifraRobneMarke = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(26), 80, false, "nazivSifraRobneMarke") { MinimumWidth = 80 };
            kIZP_ART_K_Ins = new evveVel.EpDGV_TextBoxColumn("K_Ins", 80, false, "K_Ins") { Visible = false };
            kIZP_ART_K_Upd = new evveVel.EpDGV_TextBoxColumn("K_Upd", 80, false, "K_Upd") { Visible = false };
            kIZP_ART_KorisnikUneo = new evveVel.EpDGV_TextBoxColumn("KorisnikUneo", 80, false, "KorisnikUneo") { Visible = false };
            kIZP_ART_D_Ins = new evveVel.EpDGV_TextBoxColumn("D_Ins", 80, false, "D_Ins") { Visible = false };
            kIZP_ART_D_Upd = new evveVel.EpDGV_TextBoxColumn("D_Upd", 80, false, "D_Upd") { Visible = false };
            kIZP_ART_KorisnikIzmenio = new evveVel.EpDGV_TextBoxColumn("KorisnikIzmenio", 80, false, "KorisnikIzmenio") { Visible = false };
            kIZP_ART_sifra_artikla_xml = new evveVel.EpDGV_TextBoxColumn(this.Artikal_Caption, 80, false, "sifra_artikla_xml") { MinimumWidth = 80 };
            kIZP_ART_naziv_artikla_xml = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(26), 150, false, "naziv_artikla_xml") { MinimumWidth = 150 };
            kIZP_ART_gtin_xml = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(18645), 100, false, "gtin_xml") { MinimumWidth = 100 };
            kIZP_ART_dostavljeno = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(20546), 100, false, "dostavljeno") { MinimumWidth = 100 };
            kIZP_ART_dostavljeno.DefaultCellStyle.EpH_CellStyleNumeric(3);
            kIZP_ART_vraceno = new evveVel.EpDGV_TextBoxColumn(GetTextLekseme(10674), 100, false, "vraceno") { MinimumWidth = 100 };
            kIZP_ART_vraceno.DefaultCellStyle.EpH_CellStyleNumeric(3);
            kIZP_ART_fk_stavkaDok = new evveVel.EpDGV_TextBoxColumn("fk_stavkaDok", 30, false, "fk_stavkaDok");
            kIZP_ART_fk_st_22 = new evveVel.EpDGV_TextBoxColumn("fk_st_22", 30, false, "fk_st_22");
            
            // The order of this array fixes each column's Index. The visible xml article columns
            // come first, the internal key and audit columns come last.
            this.DGV_IZP_KON_ART_1.Columns.AddRange(new DataGridViewColumn[]{
                kIZP_ART_sifra_artikla_xml,
                kIZP_ART_gtin_xml,
                kIZP_ART_naziv_artikla_xml,
                kIZP_ART_kolicina,
                kIZP_ART_naziv_JM,
                kIZP_ART_dostavljeno,
                kIZP_ART_vraceno,
                kIZP_ART_sifra_akciznaKategorija,
                kIZP_ART_akciznaKategorija,
                kIZP_ART_sifra_tipPakovanja,
                kIZP_ART_tipPakovanja,
                kIZP_ART_sifra_RobneMarke,
                kIZP_ART_nazivSifraRobneMarke,
                kIZP_ART_sifra_artikla,
                kIZP_ART_GTIN,
                kIZP_ART_naziv_artikla,
                kIZP_ART_fk_RobneMarke,
                kIZP_ART_K_Ins,
                kIZP_ART_KorisnikUneo,
                kIZP_ART_K_Upd,
                kIZP_ART_KorisnikIzmenio,
                kIZP_ART_D_Ins,
                kIZP_ART_D_Upd,
                kIZP_ART_pk_id,
                kIZP_ART_fk_artikla,
                kIZP_ART_fk_JM,
                kIZP_ART_sifra_JM,
                kIZP_ART_fk_akciznaKategorija,
                kIZP_ART_fk_tipPakovanja,
                kIZP_ART_fk_stavkaDok,
                kIZP_ART_fk_st_22
});
            
            // Everything is made visible, resizable and auto-sortable first. The hiding statement
            // below must run after this call, or this call would undo it.
            DGV_IZP_KON_ART_1.EpH_DGV_SetAllColumnsVisible(true);
            DGV_IZP_KON_ART_1.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
            DGV_IZP_KON_ART_1.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);

            // Hides key columns, audit columns and the non-xml article code, name and GTIN. The
            // visible article data comes from the xml columns, while quantity, unit, delivered,
            // returned, excise, packaging and brand columns stay visible.
            this.kIZP_ART_sifra_artikla.Visible = this.kIZP_ART_naziv_artikla.Visible = this.kIZP_ART_GTIN.Visible =
                this.kIZP_ART_pk_id.Visible = this.kIZP_ART_fk_artikla.Visible = this.kIZP_ART_fk_JM.Visible = this.kIZP_ART_sifra_JM.Visible =
                this.kIZP_ART_fk_akciznaKategorija.Visible = this.kIZP_ART_fk_tipPakovanja.Visible = this.kIZP_ART_K_Ins.Visible =
                this.kIZP_ART_KorisnikUneo.Visible = this.kIZP_ART_K_Upd.Visible = this.kIZP_ART_KorisnikIzmenio.Visible = this.kIZP_ART_D_Ins.Visible =
                this.kIZP_ART_D_Upd.Visible = this.kIZP_ART_fk_RobneMarke.Visible = this.kIZP_ART_fk_stavkaDok.Visible =
                this.kIZP_ART_fk_st_22.Visible = false;

            // Each call puts a green group caption over a run of columns identified by Index
            // values. For example, the excise group covers the excise code column and the excise
            // name column right after it.
            this.kIZP_ART_sifra_akciznaKategorija.EpDGV_TextBoxColumnHeader(this.kIZP_ART_sifra_akciznaKategorija.Index, new string[] { GetTextLekseme(20494), "", this.kIZP_ART_sifra_akciznaKategorija.HeaderText }, false, this.kIZP_ART_akciznaKategorija.Index, this.kIZP_ART_akciznaKategorija.Index, Color.Green);
            this.kIZP_ART_sifra_tipPakovanja.EpDGV_TextBoxColumnHeader(this.kIZP_ART_sifra_tipPakovanja.Index, new string[] { GetTextLekseme(20495), "", this.kIZP_ART_sifra_tipPakovanja.HeaderText }, false, this.kIZP_ART_tipPakovanja.Index, this.kIZP_ART_tipPakovanja.Index, Color.Green);
            this.kIZP_ART_sifra_artikla.EpDGV_TextBoxColumnHeader(this.kIZP_ART_sifra_artikla.Index, new string[] { GetTextLekseme(238), "", this.kIZP_ART_sifra_artikla.HeaderText }, false, this.kIZP_ART_GTIN.Index, this.kIZP_ART_naziv_artikla.Index, Color.Green);
            this.kIZP_ART_sifra_RobneMarke.EpDGV_TextBoxColumnHeader(this.kIZP_ART_sifra_RobneMarke.Index, new string[] { GetTextLekseme(9364), "", this.kIZP_ART_sifra_RobneMarke.HeaderText }, false, this.kIZP_ART_nazivSifraRobneMarke.Index, this.kIZP_ART_nazivSifraRobneMarke.Index, Color.Green);
            // The "-xml" article group passes the GTIN xml column and the unit name column. By the
            // AddRange order that run covers article code, GTIN and name from the xml data plus
            // quantity and unit.
            this.kIZP_ART_sifra_artikla_xml.EpDGV_TextBoxColumnHeader(this.kIZP_ART_sifra_artikla_xml.Index, new string[] { GetTextLekseme(238) + "-xml", "", this.kIZP_ART_sifra_artikla_xml.HeaderText }, false, this.kIZP_ART_gtin_xml.Index, this.kIZP_ART_naziv_JM.Index, Color.Green);

            EpH_FillColumnsList.Add(kIZP_ART_naziv_artikla);
            EpH_FillColumnsList.Add(kIZP_ART_tipPakovanja);
            EpH_FillColumnsList.Add(kIZP_ART_akciznaKategorija);

            // The header list is created and filled only after the group headers above are set, so
            // it picks them up. Its row height is then set to 20.
            MHL_IZP_KON_ART_1 = new EpH_DGV_MultiHeaderList(2);
            MHL_IZP_KON_ART_1.EpH_FillHeaders(this.DGV_IZP_KON_ART_1);
            MHL_IZP_KON_ART_1.SetDGV_HeaderRowHeight(20);

            this.LAYOUT.EpH_SetDGVColumns(this.DGV_IZP_KON_ART_1,14);
        }

        #endregion

        private DataTable DT_Datumi_PARAM_ALL_FLT
        {
            get
            {
                return new DataTable()
                   .EpH_NewColumn("PERIOD_DATUM_OD", typeof(DateTime))
                   .EpH_NewColumn("PERIOD_DATUM_DO", typeof(DateTime))
                   .EpH_NewColumn("TRENUTNI_MESEC_OD", typeof(DateTime))
                   .EpH_NewColumn("TRENUTNI_MESEC_DO", typeof(DateTime))
                   .EpH_NewColumn("PRETH_MESEC_OD", typeof(DateTime))
                   .EpH_NewColumn("PRETH_MESEC_DO", typeof(DateTime))
                   .EpH_NewColumn("TRENUTNA_GOD_OD", typeof(DateTime))
                   .EpH_NewColumn("TRENUTNA_GOD_DO", typeof(DateTime))
                   .EpH_NewColumn("PRETH_GOD_OD", typeof(DateTime))
                   .EpH_NewColumn("PRETH_GOD_DO", typeof(DateTime))
                   .EpH_NewColumn("DATUM_O_N", typeof(bool))
                   .EpH_NewColumn("D_ON", typeof(DateTime))
                   .EpH_NewColumn("D_DO", typeof(DateTime))
                   .EpH_ChainInsertRows(0, new object[]
                   {
                null, null,null, null,null, null,null, null,null, null,true, null,null
                   });
            }
        }

        /// <summary>
        /// Reloads the document list. With silent true, the query goes through
        /// IzvrsiProceduruSilent and no message dialogs appear. Otherwise it uses the wait dialog
        /// at head office or the toolbox helper elsewhere, and reports empty results or errors.
        /// </summary>
        private void Fill_DGV_IZP(bool silent)
        {
            SuppressCurrentCellChange = true;
            // The grid is unbound and the count cleared before the filter check. A failed check
            // therefore leaves an empty grid rather than stale rows.
            BS_DGV_IZP = new BindingSource();
            DGV_IZP.DataSource=null;
            tbUcitani_DGV_IZP.Text = "";
            if(ProveriFilter_DGV_IZP())
            {
                EpControls.Data.DataSetErrorInfo info = new EpControls.Data.DataSetErrorInfo();
                string spName = "sp_PregledDokumenataEOtpremnica";

                // Name/value pairs of procedure parameters. Senders come from the
                // organisational-unit selector and receivers from the selected analytics IDs. When
                // every status is selected, a copy of the table from Class1.zzGetTabela0 replaces
                // the selection list.
                object[,] PARAM_ALL_FLT = new object[,]
                {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@jezik_id", Europos.Init.AktivanJezik.ID },
                    { "@Datumi",DT_Datumi_PARAM_ALL_FLT },
                    { "@Posiljaoci",Get_BO_UsersOrgJed(MS_OJ_IZP_FLT) },
                    { "@Primaoci", MS_Analitika_IZP_FLT.SELECTED_IDs_DT_0 },
                    { "@Statusi", MS_STAT_EDI_IZP_FLT.EpH_SelectAll ? Class1.zzGetTabela0().Copy() : MS_STAT_EDI_IZP_FLT.SELECTED_IDs_DT_0 },
                    { "@fk_st_667", 6120},
                    { "@fk_st_707", 9234},
                    { "@fk_st_28", 141},
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                    { "@VSL", Class1.zzGetTabela0().Copy() }
                };

                // The splitter is disabled during the call and re-enabled in the finally block,
                // whether or not the call throws.
                SPLT_IZP.Enabled = false;
                // The empty catch swallows any exception from the call. The finally block still
                // runs and result keeps this new instance when the call throws.
                EpH_SQLReturnValue result = new EpH_SQLReturnValue();
                try
                {
                    if (!silent)
                    {
                        result = EpAplUtilities.EpDaLiSamHeadOffice
                        ? molimSacekajte1.EpH_MolimSacekajte(spName, PARAM_ALL_FLT, false)
                        : VratiPrekoToolboxHelper(spName, PARAM_ALL_FLT);
                    }
                    else
                    {
                        result = IzvrsiProceduruSilent(spName, PARAM_ALL_FLT);                        
                    }

                    
                }
                catch{}
                finally
                {
                    if (result != null)
                    {
                        if (result.ERROR_MESSAGE.EpH_IsNullOrWhiteSpace())
                        {
                            // A result with no tables binds nothing. The grid stays empty and the
                            // count becomes 0 without any message.
                            if (result.DATA_SET.Tables.Count>0)
                            {
                                if (result.DATA_SET.Tables[0].Rows.Count <= 0)
                                {
                                    if (!silent)
                                    {
                                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(GetTekstPoruke(5023));
                                    }
                                }
                                else
                                {
                                    // Renaming the table to the procedure name lets the
                                    // BindingSource find it by that name as its data member.
                                    result.DATA_SET.Tables[0].TableName = spName;
                                    BS_DGV_IZP = new BindingSource(result.DATA_SET, spName);
                                    this.DGV_IZP.DataSource = this.BS_DGV_IZP;
                                    // Selects row 0 in the leftmost displayed column so a current
                                    // row exists right after binding.
                                    DGV_IZP.EpH_SetSpecificRow(0, DGV_IZP.FirstDisplayedCell.OwningColumn.Index);
                                }
                            }
                            
                            
                        }
                        else
                        {
                            if (!silent)
                            {
                                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(result.ERROR_MESSAGE);
                            }
                        }
                    }

                    SPLT_IZP.Enabled = true;
                    // Counts the rows of BS_DGV_IZP. That is the new empty source when nothing was
                    // bound, so the box shows "0".
                    this.tbUcitani_DGV_IZP.Text = BS_DGV_IZP.Count.ToString();
                    // Runs after the new data is bound, so it sees the freshly selected row.
                    SetCurrentRowObjects_ALL();
                    STATUS_USER_MAIN.Invalidate(true);
                    SuppressCurrentCellChange = false;
                }
            }
            else
            {
                // When the filter check fails, no query runs. Only the flag is lowered and the
                // cleared grid stays empty.
                SuppressCurrentCellChange = false;
            }

        }


        /// <summary>
        /// Returns a new object on each read, holding the current row's fk_st_13 cast with "as
        /// long?". A missing row or a value of another type yields null.
        /// </summary>
        private EpH_SEOP_Dokument CURRENT_IZP
        {
            get
            {
                return new EpH_SEOP_Dokument { Fk_Dokument = DGV_IZP.EpH_CurrentRowField("fk_st_13") as long? };
            }
        }

        /// <summary>
        /// Loads the chosen document's detail and article tables into the two detail grids. It
        /// always shows its messages, because it has no silent mode.
        /// </summary>
        private void Fill_IZP_Konkretan()
        {
            // A null or non-positive key shows message 2 and returns before anything is cleared.
            // In that case both detail grids keep their previous contents.
            if (CURRENT_IZP.Fk_Dokument.AspToInt64() <= 0)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(base.GetTekstPoruke(2));
                return;
            }
            // Layout of the detail tab page is suspended while sources change and resumed in the
            // finally block.
            TP_IZP_DET_0.SuspendLayout();
            SuppressCurrentCellChange = true;
            // Both detail sources and grids are reset before the query. Every failure path then
            // ends with empty grids and a count of 0.
            BS_DGV_IZP_KONKRETAN = new BindingSource();
            tbUcitani_DGV_IZP_KON_ART_1.Text = "";
            BS_DGV_IZP_ART = new BindingSource();
            DGV_IZP_KON.DataSource = null;
            DGV_IZP_KON_ART_1.DataSource = null;


            EpControls.Data.DataSetErrorInfo info = new EpControls.Data.DataSetErrorInfo();
            string spName = "sp_PregledDokumenataEOtpremnica_Konkretan";

            object[,] PARAM_ALL_FLT = new object[,]
                {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@jezik_id", Europos.Init.AktivanJezik.ID },
                    { "@fk_dokument", this.CURRENT_IZP.Fk_Dokument.AspToInt64()>0?this.CURRENT_IZP.Fk_Dokument.AspToInt64():System.Convert.DBNull },
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID }
                };

            SPLT_IZP.Enabled = false;
            EpH_SQLReturnValue result = new EpH_SQLReturnValue();
            try
            {
                result = EpAplUtilities.EpDaLiSamHeadOffice
                    ? molimSacekajte1.EpH_MolimSacekajte(spName, PARAM_ALL_FLT, false)
                    : VratiPrekoToolboxHelper(spName, PARAM_ALL_FLT);

                if (result != null)
                {
                    if (result.ERROR_MESSAGE.EpH_IsNullOrWhiteSpace())
                    {
                        if (result.DATA_SET.Tables.Count > 0)
                        {
                            if (result.DATA_SET.Tables[0].Rows.Count <= 0)
                            {
                                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(GetTekstPoruke(5023));
                            }
                            else
                            {
                                try
                                {
                                    if(result.DATA_SET.Tables[0] !=null)
                                    {
                                        result.DATA_SET.Tables[0].TableName = spName;
                                        BS_DGV_IZP_KONKRETAN = new BindingSource(result.DATA_SET, spName);
                                        // Rows are ordered by Sort, then TipReda. In a DataView
                                        // filter AND binds tighter than OR, so rows shown are
                                        // those with TipReda = 1 plus those with IsExpanded true
                                        // and readonly false. Example: TipReda 2 with IsExpanded
                                        // true and readonly false is shown. TipReda 2 with
                                        // IsExpanded false is hidden.
                                        BS_DGV_IZP_KONKRETAN.Sort = "Sort ASC, TipReda ASC";

                                        string filter = "TipReda = 1 or IsExpanded = true and readonly = false";

                                        BS_DGV_IZP_KONKRETAN.Filter = filter;
                                    }
                                    
                                    // Reading Tables[3] throws when the result has fewer than four
                                    // tables. The inner empty catch absorbs that, so the header
                                    // grid is still bound while the article source stays empty.
                                    if(result.DATA_SET.Tables[3] != null)
                                    {
                                        result.DATA_SET.Tables[3].TableName = spName + "_ART";
                                        BS_DGV_IZP_ART = new BindingSource(result.DATA_SET, spName + "_ART");
                                    }
                                    
                                }
                                catch{}
                                
                            }
                        }

                        
                    }
                    else
                    {
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(result.ERROR_MESSAGE);
                    }
                }

            }
            catch{}
            finally
            {
                // Binds whatever the sources hold, including empty ones after a failure. The
                // expand/collapse button is enabled only when rows pass the filter.
                this.DGV_IZP_KON.DataSource = this.BS_DGV_IZP_KONKRETAN;
                this.BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON.Enabled = this.BS_DGV_IZP_KONKRETAN.Count > 0;
                this.DGV_IZP_KON_ART_1.DataSource = this.BS_DGV_IZP_ART;

                SuppressCurrentCellChange = false;
                SPLT_IZP.Enabled = true;
                TP_IZP_DET_0.ResumeLayout(true);
                // Shows the number of article rows bound to DGV_IZP_KON_ART_1. It shows 0 when the
                // fourth table was missing or the query failed.
                this.tbUcitani_DGV_IZP_KON_ART_1.Text = BS_DGV_IZP_ART.Count.ToString();
            }
        }

    }
}
