/*
 * Shows acquisition, sales and stock figures for a period and a stock date, and exports them to
 * Excel. The grid path supplies the procedure name and parameters in the CustomProcedure handler,
 * then rebuilds the columns in the AfterFillDataSet handler through FormatDGV. Two radio groups
 * drive most of the form. The grouping buttons (goods group, supplier, article) choose which
 * filter pickers are visible, the @grupisano value, the saved layout slot and the Excel group
 * field. The analytic and cumulative buttons choose @Model and the Excel column set. The Excel
 * path, Izvestaj and then ExportExcel, calls the same procedure with a parallel parameter list and
 * writes group subtotals, margins and a grand total.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using evveVel;
using BibliotekaKlasa;
using BazneKlase;
using BazneKontroleNew;

namespace Robno
{
    public partial class EpPregledNabavkeProdajeILagera365 : evveVel.EpH_ReportFormaBase
    {
        #region IEpH_Inerface Memebers And Variables

        //Format kolona liste za prikaz
        private EpDGV_TextBoxColumn kDGV_fk_Artikal = null;
        /// <summary>
        /// These column fields are reassigned on every FormatDGV call, so they always refer to the
        /// columns of the layout now in the grid. The grouped-header calls read their Index values
        /// right after AddRange, so a column that is created but never added keeps Index -1.
        /// </summary>
        private EpDGV_TextBoxColumn kDGV_fk_RG = null;
        private EpDGV_TextBoxColumn kDGV_fk_dobavljac = null;
        private EpDGV_TextBoxColumn kDGV_sifra_artikal = null;
        private EpDGV_TextBoxColumn kDGV_naziv_artikal = null;
        private EpDGV_TextBoxColumn kDGV_sifra_RG = null;
        private EpDGV_TextBoxColumn kDGV_naziv_RG = null;
        private EpDGV_TextBoxColumn kDGV_sifra_dobavljac = null;
        private EpDGV_TextBoxColumn kDGV_naziv_dobavljac = null;
        private EpDGV_TextBoxColumn kDGV_fabricki_broj = null;
        private EpDGV_TextBoxColumn kDGV_JME = null;
        private EpDGV_TextBoxColumn kDGV_Kolicina_Nab = null;
        private EpDGV_TextBoxColumn kDGV_NFVred_Nab = null;
        private EpDGV_TextBoxColumn kDGV_NAVred_Nab = null;
        private EpDGV_TextBoxColumn kDGV_UPDV_Nab = null;
        private EpDGV_TextBoxColumn kDGV_PrVrBPDV_Nab = null;
        private EpDGV_TextBoxColumn kDGV_Kolicina_Pr = null;
        private EpDGV_TextBoxColumn kDGV_NAVred_Pr = null;
        private EpDGV_TextBoxColumn kDGV_PrVrBPDV_Pr = null;
        private EpDGV_TextBoxColumn kDGV_Kolicina_Lag = null;
        private EpDGV_TextBoxColumn kDGV_NAVred_Lag = null;
        private EpDGV_TextBoxColumn kDGV_PrVrBPDV_Lag = null;

        /// <summary>
        /// Holds the org-unit types last loaded by PuniKomboList. That method replaces the list
        /// rather than clearing it, and then binds it to MS_VrstaOJ_FLT. PuniParametarBWS reads it
        /// when all types are selected.
        /// </summary>
        List<EpH_CustomPodatak> VRSTE_OJ = new List<EpH_CustomPodatak>();
        DataTable source = new DataTable();
        private string StoredProcedureKatalog = "";

        #endregion

        #region Konstruktor

        public EpPregledNabavkeProdajeILagera365()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form sets up its objects. The org-unit-type list is loaded before the form
        /// is used, the title comes from a lexeme lookup, and focus starts in the period-start date
        /// box.
        /// </summary>
        private void EpPregledNabavkeProdajeILagera365_EpSetFormObjects(object sender, evveVel.EpH_ReportFormaBase_SetFormObjectsEventArgs e)
        {
            PuniKomboList();

            e.EpNaslovForme = GetTextLekseme(19232);
            e.EpActiveControl = this.tbDatumOd_FLT;
        }

        private int vratigrupisano()
        {
            if (this.RbtnRG.Checked == true)
            {
                return 0;
            }
            else if (this.RbtnDOB.Checked == true)
            {
                return 1;
            }
            else if (this.RbtnART.Checked == true)
            {
                return 2;
            }
            return 0;
        }

        #endregion

        #region EpH_ReportFormaBase_CustomProcedure

        /// <summary>
        /// Both grids are unbound before the procedure details are supplied, so rows from an
        /// earlier run never sit under columns that will be rebuilt for a different grouping. The
        /// handler itself runs no query; it only fills e.
        /// </summary>
        private void EpPregledNabavkeProdajeILagera365_EpH_ReportFormaBase_CustomProcedure(object sender, evveVel.EpH_ReportFormaBase_CustomProcedureEventArgs e)
        {
            DGV.DataSource = null;
            DGV_TOTAL.DataSource = null;
            e.XImeBaze = "Hubie";
            // The meaning of each parameter is spelled out next to the matching entries in
            // Izvestaj. Both lists must keep the same 15 names in the same order.
            e.XProceduraZaReport = "sp_RptPregledNabavkeProdajeILagera365";
            // This list must stay in step with the parameter array in Izvestaj, which calls the
            // same procedure for the Excel export.
            e.XParametriProcedureZaReport = new object[,]{  {"@sifra_preduzeca",Europos.Init.AktivnoPreduzece.Sifra},
                                                            {"@jezik_id",Europos.Init.AktivanJezik.ID},
                                                            {"@kor_id",Europos.Init.AktivanKorisnik.ID},
                                                            {"@datum_od",tbDatumOd_FLT.DT.HasValue == false ? (object)System.Convert.DBNull : tbDatumOd_FLT.DT.Value.Date},
                                                            {"@datum_do",tbDatumDo_FLT.DT.HasValue == false ? (object)System.Convert.DBNull : tbDatumDo_FLT.DT.Value.Date},
                                                            {"@datum_Lager",TbDatum.DT.Value.Date},
                                                            {"@OrgJed",MS_OJ_FLT.EpH_SelectAll ? Class1.zzGetTabela0() : MS_OJ_FLT.SELECTED_IDs_DT_0},
                                                            {"@VrstaOJ", MS_VrstaOJ_FLT.SELECTED_IDs_DT_0},
                                                            {"@Fk_RG",MS_RG_FLT.Visible ? (MS_RG_FLT.EpH_SelectAll ? 0 : MS_RG_FLT.CUSTOM_PODATAK.ID) : 0},
                                                            {"@Fk_Dobavljaca",MS_Partner_FLT.Visible ? (MS_Partner_FLT.EpH_SelectAll ? 0 : MS_Partner_FLT.CUSTOM_PODATAK.ID) : 0},
                                                            {"@Fk_Artikal",MS_Artikal_FLT.Visible ? (MS_Artikal_FLT.EpH_SelectAll ? 0 : MS_Artikal_FLT.CUSTOM_PODATAK.ID) : 0},
                                                            {"@grupisano",vratigrupisano()},
                                                            {"@Model",RbtnAnART.Checked ? 0 : 1},
                                                            {"@Fk_ST_22",RbtnDOB.Checked ? 0 : MS_ST_22_FLT.STATICNA_STAVKA.Fk_stat_Stavke},
                                                            {"@KojaNabavka",RbtnNabDOB.Checked ? 0 : 1}};
        }

        #endregion

        #region EpH_ReportFormaBase_FormatDgv

        /// <summary>
        /// Called for column formatting. FormatDGV builds the columns from the radio buttons alone,
        /// so no data set is passed.
        /// </summary>
        private void EpPregledNabavkeProdajeILagera365_EpH_ReportFormaBase_FormatDgv(object sender, evveVel.EpH_ReportFormaBase_FormatDgvEventArgs e)
        {
           FormatDGV(null);
        }

        /// <summary>
        /// Rebuilds the grid columns to suit the current grouping and view mode. The ds argument is
        /// not read; the layout depends only on the radio buttons.
        /// </summary>
        private void FormatDGV(DataSet ds)
        {
            // Clearing the columns first lets this run after every fill and after every filter
            // change without columns piling up.
            DGV.Columns.Clear();
            //RG
            if (this.RbtnRG.Checked == true && this.RbtnKum.Checked == true)
            {
                // The fk_ key columns use their field names as headers, since they are created
                // hidden and none of the three branches adds them to the grid.
                kDGV_fk_Artikal = new EpDGV_TextBoxColumn("fk_Artikal", 80, false, "fk_Artikal");
                kDGV_fk_Artikal.Visible = false;
                kDGV_fk_RG = new EpDGV_TextBoxColumn("fk_RG", 100, false, "fk_RG");
                kDGV_fk_RG.Visible = false;
                kDGV_fk_dobavljac = new EpDGV_TextBoxColumn("fk_dobavljac", 100, false, "fk_dobavljac");
                kDGV_fk_dobavljac.Visible = false;
                // In goods-group layout the code and name of the goods group are the only visible
                // key columns. naziv_RG gets a 150-pixel minimum because it becomes the fill
                // column, and the fill column must not shrink below readable width.
                kDGV_sifra_RG = new EpDGV_TextBoxColumn(GetTextLekseme(2640), 80, false, "sifra_RG");
                kDGV_sifra_RG.Visible = true;
                kDGV_naziv_RG = new EpDGV_TextBoxColumn(GetTextLekseme(2641), 150, false, "naziv_RG");
                kDGV_naziv_RG.MinimumWidth = 150;
                kDGV_naziv_RG.Visible = true;
                kDGV_sifra_dobavljac = new EpDGV_TextBoxColumn(GetTextLekseme(6362), 100, false, "sifra_dobavljac");
                kDGV_sifra_dobavljac.Visible = false;
                kDGV_naziv_dobavljac = new EpDGV_TextBoxColumn(GetTextLekseme(4783), 100, false, "naziv_dobavljac");
                kDGV_naziv_dobavljac.Visible = false;
                kDGV_sifra_artikal = new EpDGV_TextBoxColumn(GetTextLekseme(959), 80, false, "sifra_artikal");//Sifra artikla
                kDGV_sifra_artikal.Visible = false;
                kDGV_naziv_artikal = new EpDGV_TextBoxColumn(GetTextLekseme(397), 150, false, "naziv_artikal");
                kDGV_naziv_artikal.Visible = false;
                // JME and fabricki_broj get no Visible setting, so they keep the default and
                // appear in all three layouts right after the key columns.
                kDGV_JME = new EpDGV_TextBoxColumn(GetTextLekseme(2691), 50, false, "JME");
                kDGV_fabricki_broj = new EpDGV_TextBoxColumn(GetTextLekseme(1055), 100, false, "fabricki_broj");

                // Each numeric column gets the numeric cell style first, and then an explicit
                // Format that shows three decimals with group separators. A quantity of 1234.5 is
                // displayed as 1,234.500 under a culture using comma and period. The Tag marks the
                // column as a three-decimal quantity type.
                kDGV_Kolicina_Nab = new EpDGV_TextBoxColumn(GetTextLekseme(183), 100, false, "Kolicina_Nab");
                kDGV_Kolicina_Nab.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_Kolicina_Nab.DefaultCellStyle.Format = "#,##0.000";
                kDGV_Kolicina_Nab.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_NFVred_Nab = new EpDGV_TextBoxColumn(GetTextLekseme(11581), 100, false, "NFVred_Nab");
                kDGV_NFVred_Nab.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_NFVred_Nab.DefaultCellStyle.Format = "#,##0.000";
                kDGV_NFVred_Nab.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_NAVred_Nab = new EpDGV_TextBoxColumn(GetTextLekseme(576), 100, false, "NAVred_Nab");
                kDGV_NAVred_Nab.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_NAVred_Nab.DefaultCellStyle.Format = "#,##0.000";
                kDGV_NAVred_Nab.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_UPDV_Nab = new EpDGV_TextBoxColumn(GetTextLekseme(1847), 100, false, "UPDV_Nab");
                kDGV_UPDV_Nab.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_UPDV_Nab.DefaultCellStyle.Format = "#,##0.000";
                kDGV_UPDV_Nab.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_PrVrBPDV_Nab = new EpDGV_TextBoxColumn(GetTextLekseme(9108), 100, false, "PrVrBPDV_Nab");
                kDGV_PrVrBPDV_Nab.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_PrVrBPDV_Nab.DefaultCellStyle.Format = "#,##0.000";
                kDGV_PrVrBPDV_Nab.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                // The sales block has only quantity, base value and value-before-VAT columns. It
                // has no NFVred or UPDV counterparts, so its grouped header spans three columns
                // against the acquisition block's five.
                kDGV_Kolicina_Pr = new EpDGV_TextBoxColumn(GetTextLekseme(183), 100, false, "Kolicina_Pr");
                kDGV_Kolicina_Pr.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_Kolicina_Pr.DefaultCellStyle.Format = "#,##0.000";
                kDGV_Kolicina_Pr.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_NAVred_Pr = new EpDGV_TextBoxColumn(GetTextLekseme(576), 100, false, "NAVred_Pr");
                kDGV_NAVred_Pr.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_NAVred_Pr.DefaultCellStyle.Format = "#,##0.000";
                kDGV_NAVred_Pr.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_PrVrBPDV_Pr = new EpDGV_TextBoxColumn(GetTextLekseme(9108), 100, false, "PrVrBPDV_Pr");
                kDGV_PrVrBPDV_Pr.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_PrVrBPDV_Pr.DefaultCellStyle.Format = "#,##0.000";
                kDGV_PrVrBPDV_Pr.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                // The stock block mirrors the sales block with three columns, so the grid always
                // shows 5 + 3 + 3 = 11 numeric columns after the four text columns.
                kDGV_Kolicina_Lag = new EpDGV_TextBoxColumn(GetTextLekseme(183), 100, false, "Kolicina_Lag");
                kDGV_Kolicina_Lag.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_Kolicina_Lag.DefaultCellStyle.Format = "#,##0.000";
                kDGV_Kolicina_Lag.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_NAVred_Lag = new EpDGV_TextBoxColumn(GetTextLekseme(576), 100, false, "NAVred_Lag");
                kDGV_NAVred_Lag.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_NAVred_Lag.DefaultCellStyle.Format = "#,##0.000";
                kDGV_NAVred_Lag.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_PrVrBPDV_Lag = new EpDGV_TextBoxColumn(GetTextLekseme(9108), 100, false, "PrVrBPDV_Lag");
                kDGV_PrVrBPDV_Lag.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_PrVrBPDV_Lag.DefaultCellStyle.Format = "#,##0.000";
                kDGV_PrVrBPDV_Lag.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;

                // Only the columns listed here reach the grid. The hidden fk_ and other-grouping
                // columns are created but not added in this branch.
                DGV.Columns.AddRange(new DataGridViewColumn[] { kDGV_sifra_RG, kDGV_naziv_RG, kDGV_JME, kDGV_fabricki_broj, kDGV_Kolicina_Nab, kDGV_NFVred_Nab, kDGV_NAVred_Nab, kDGV_UPDV_Nab, kDGV_PrVrBPDV_Nab, kDGV_Kolicina_Pr, kDGV_NAVred_Pr, kDGV_PrVrBPDV_Pr, kDGV_Kolicina_Lag, kDGV_NAVred_Lag, kDGV_PrVrBPDV_Lag});
                // The grouped headers must be set after AddRange. Each column's Index is -1 until
                // it belongs to the grid, and each header spans from the quantity column to the
                // last value column of its block.
                kDGV_Kolicina_Nab.EpDGV_TextBoxColumnHeader(kDGV_Kolicina_Nab.Index, new string[] { GetTextLekseme(4788), "", "" }, false, kDGV_Kolicina_Nab.Index, kDGV_PrVrBPDV_Nab.Index, Color.Lavender);
                // After Columns.Clear and this AddRange, the indexes are fixed: acquisition spans
                // 4 to 8, sales 9 to 11 and stock 12 to 14. Inserting a column earlier in the
                // AddRange list shifts every span, but the spans follow because they are read from
                // Index, not hard-coded.
                kDGV_Kolicina_Pr.EpDGV_TextBoxColumnHeader(kDGV_Kolicina_Pr.Index, new string[] { GetTextLekseme(526), "", "" }, false, kDGV_Kolicina_Pr.Index, kDGV_PrVrBPDV_Pr.Index, Color.Lavender);
                kDGV_Kolicina_Lag.EpDGV_TextBoxColumnHeader(kDGV_Kolicina_Lag.Index, new string[] { GetTextLekseme(3403), "", "" }, false, kDGV_Kolicina_Lag.Index, kDGV_PrVrBPDV_Lag.Index, Color.Lavender);
                // The multi-header list is built from the grid's current columns, so it must come
                // after the three grouped headers above.
                this.EpH_HEADERS = new EpH_DGV_MultiHeaderList(3);
                this.EpH_HEADERS.EpH_FillHeaders(this.DGV);

                // Resizing and automatic sort must be set again on every rebuild, because the
                // columns are new objects each time.
                DGV.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
                DGV.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);
                // The fill column takes the remaining width. It is the name column of whichever
                // entity the rows represent.
                this.EpH_FillColumn = kDGV_naziv_RG;
                // The second argument picks the saved layout slot: 0 for goods group, 1 for
                // supplier and 2 for article. It must match the branch, or a saved column layout
                // from another mode would be applied.
                LAYOUT.EpH_SetDGVColumns(this.DGV, 0);
            }
            //Dobavljac
            else if (this.RbtnDOB.Checked == true && this.RbtnKum.Checked == true)
            {
                // Same column set and formats as the goods-group branch. Only the supplier code
                // and name are visible and added, and the goods-group and article identity columns
                // are created hidden.
                kDGV_fk_Artikal = new EpDGV_TextBoxColumn("fk_Artikal", 80, false, "fk_Artikal");
                kDGV_fk_Artikal.Visible = false;
                kDGV_fk_RG = new EpDGV_TextBoxColumn("fk_RG", 100, false, "fk_RG");
                kDGV_fk_RG.Visible = false;
                kDGV_fk_dobavljac = new EpDGV_TextBoxColumn("fk_dobavljac", 100, false, "fk_dobavljac");
                kDGV_fk_dobavljac.Visible = false;
                kDGV_sifra_RG = new EpDGV_TextBoxColumn(GetTextLekseme(2640), 80, false, "sifra_RG");
                kDGV_sifra_RG.Visible = false;
                kDGV_naziv_RG = new EpDGV_TextBoxColumn(GetTextLekseme(2641), 100, false, "naziv_RG");
                kDGV_naziv_RG.Visible = false;
                kDGV_sifra_dobavljac = new EpDGV_TextBoxColumn(GetTextLekseme(6362), 100, false, "sifra_dobavljac");
                kDGV_sifra_dobavljac.Visible = true;
                // naziv_dobavljac is widened to 150 with a matching minimum because it is this
                // layout's fill column. In the goods-group branch it stays at 100.
                kDGV_naziv_dobavljac = new EpDGV_TextBoxColumn(GetTextLekseme(4783), 150, false, "naziv_dobavljac");
                kDGV_naziv_dobavljac.Visible = true;
                kDGV_naziv_dobavljac.MinimumWidth = 150;
                kDGV_sifra_artikal = new EpDGV_TextBoxColumn(GetTextLekseme(959), 80, false, "sifra_artikal");//Sifra artikla
                kDGV_sifra_artikal.Visible = false;
                kDGV_naziv_artikal = new EpDGV_TextBoxColumn(GetTextLekseme(397), 150, false, "naziv_artikal");
                kDGV_naziv_artikal.MinimumWidth = 150;
                kDGV_naziv_artikal.Visible = false;
                kDGV_JME = new EpDGV_TextBoxColumn(GetTextLekseme(2691), 50, false, "JME");
                kDGV_fabricki_broj = new EpDGV_TextBoxColumn(GetTextLekseme(1055), 100, false, "fabricki_broj");

                kDGV_Kolicina_Nab = new EpDGV_TextBoxColumn(GetTextLekseme(183), 100, false, "Kolicina_Nab");
                kDGV_Kolicina_Nab.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_Kolicina_Nab.DefaultCellStyle.Format = "#,##0.000";
                kDGV_Kolicina_Nab.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_NFVred_Nab = new EpDGV_TextBoxColumn(GetTextLekseme(11581), 100, false, "NFVred_Nab");
                kDGV_NFVred_Nab.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_NFVred_Nab.DefaultCellStyle.Format = "#,##0.000";
                kDGV_NFVred_Nab.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_NAVred_Nab = new EpDGV_TextBoxColumn(GetTextLekseme(576), 100, false, "NAVred_Nab");
                kDGV_NAVred_Nab.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_NAVred_Nab.DefaultCellStyle.Format = "#,##0.000";
                kDGV_NAVred_Nab.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_UPDV_Nab = new EpDGV_TextBoxColumn(GetTextLekseme(1847), 100, false, "UPDV_Nab");
                kDGV_UPDV_Nab.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_UPDV_Nab.DefaultCellStyle.Format = "#,##0.000";
                kDGV_UPDV_Nab.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_PrVrBPDV_Nab = new EpDGV_TextBoxColumn(GetTextLekseme(9108), 100, false, "PrVrBPDV_Nab");
                kDGV_PrVrBPDV_Nab.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_PrVrBPDV_Nab.DefaultCellStyle.Format = "#,##0.000";
                kDGV_PrVrBPDV_Nab.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_Kolicina_Pr = new EpDGV_TextBoxColumn(GetTextLekseme(183), 100, false, "Kolicina_Pr");
                kDGV_Kolicina_Pr.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_Kolicina_Pr.DefaultCellStyle.Format = "#,##0.000";
                kDGV_Kolicina_Pr.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_NAVred_Pr = new EpDGV_TextBoxColumn(GetTextLekseme(576), 100, false, "NAVred_Pr");
                kDGV_NAVred_Pr.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_NAVred_Pr.DefaultCellStyle.Format = "#,##0.000";
                kDGV_NAVred_Pr.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_PrVrBPDV_Pr = new EpDGV_TextBoxColumn(GetTextLekseme(9108), 100, false, "PrVrBPDV_Pr");
                kDGV_PrVrBPDV_Pr.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_PrVrBPDV_Pr.DefaultCellStyle.Format = "#,##0.000";
                kDGV_PrVrBPDV_Pr.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_Kolicina_Lag = new EpDGV_TextBoxColumn(GetTextLekseme(183), 100, false, "Kolicina_Lag");
                kDGV_Kolicina_Lag.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_Kolicina_Lag.DefaultCellStyle.Format = "#,##0.000";
                kDGV_Kolicina_Lag.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_NAVred_Lag = new EpDGV_TextBoxColumn(GetTextLekseme(576), 100, false, "NAVred_Lag");
                kDGV_NAVred_Lag.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_NAVred_Lag.DefaultCellStyle.Format = "#,##0.000";
                kDGV_NAVred_Lag.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_PrVrBPDV_Lag = new EpDGV_TextBoxColumn(GetTextLekseme(9108), 100, false, "PrVrBPDV_Lag");
                kDGV_PrVrBPDV_Lag.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_PrVrBPDV_Lag.DefaultCellStyle.Format = "#,##0.000";
                kDGV_PrVrBPDV_Lag.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;

                // The supplier columns take positions 0 and 1, so the numeric blocks keep the same
                // indexes as in the goods-group layout and the header spans come out the same.
                DGV.Columns.AddRange(new DataGridViewColumn[] { kDGV_sifra_dobavljac, kDGV_naziv_dobavljac, kDGV_JME, kDGV_fabricki_broj, kDGV_Kolicina_Nab, kDGV_NFVred_Nab, kDGV_NAVred_Nab, kDGV_UPDV_Nab, kDGV_PrVrBPDV_Nab, kDGV_Kolicina_Pr, kDGV_NAVred_Pr, kDGV_PrVrBPDV_Pr, kDGV_Kolicina_Lag, kDGV_NAVred_Lag, kDGV_PrVrBPDV_Lag});
                kDGV_Kolicina_Nab.EpDGV_TextBoxColumnHeader(kDGV_Kolicina_Nab.Index, new string[] { GetTextLekseme(4788), "", "" }, false, kDGV_Kolicina_Nab.Index, kDGV_PrVrBPDV_Nab.Index, Color.Lavender);
                kDGV_Kolicina_Pr.EpDGV_TextBoxColumnHeader(kDGV_Kolicina_Pr.Index, new string[] { GetTextLekseme(526), "", "" }, false, kDGV_Kolicina_Pr.Index, kDGV_PrVrBPDV_Pr.Index, Color.Lavender);
                kDGV_Kolicina_Lag.EpDGV_TextBoxColumnHeader(kDGV_Kolicina_Lag.Index, new string[] { GetTextLekseme(3403), "", "" }, false, kDGV_Kolicina_Lag.Index, kDGV_PrVrBPDV_Lag.Index, Color.Lavender);
                this.EpH_HEADERS = new EpH_DGV_MultiHeaderList(3);
                this.EpH_HEADERS.EpH_FillHeaders(this.DGV);

                DGV.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
                DGV.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);
                // The supplier name fills the remaining width here, matching the visible key
                // columns.
                this.EpH_FillColumn = kDGV_naziv_dobavljac;
                // Slot 1 keeps any saved supplier layout apart from the goods-group and article
                // layouts.
                LAYOUT.EpH_SetDGVColumns(this.DGV, 1);
            }
            else
            {//artikal || analiticki
                // Reached for article grouping in cumulative mode and for every analytic view,
                // whichever grouping button is on. The rows are then listed per article, with the
                // article code and name as the key columns.
                kDGV_fk_Artikal = new EpDGV_TextBoxColumn("fk_Artikal", 80, false, "fk_Artikal");
                kDGV_fk_Artikal.Visible = false;
                kDGV_fk_RG = new EpDGV_TextBoxColumn("fk_RG", 100, false, "fk_RG");
                kDGV_fk_RG.Visible = false;
                kDGV_fk_dobavljac = new EpDGV_TextBoxColumn("fk_dobavljac", 100, false, "fk_dobavljac");
                kDGV_fk_dobavljac.Visible = false;
                kDGV_sifra_RG = new EpDGV_TextBoxColumn(GetTextLekseme(2640), 80, false, "sifra_RG");
                kDGV_sifra_RG.Visible = false;
                kDGV_naziv_RG = new EpDGV_TextBoxColumn(GetTextLekseme(2641), 100, false, "naziv_RG");
                kDGV_naziv_RG.Visible = false;
                kDGV_sifra_dobavljac = new EpDGV_TextBoxColumn(GetTextLekseme(6362), 100, false, "sifra_dobavljac");
                kDGV_sifra_dobavljac.Visible = false;
                kDGV_naziv_dobavljac = new EpDGV_TextBoxColumn(GetTextLekseme(4783), 100, false, "naziv_dobavljac");
                kDGV_naziv_dobavljac.Visible = false;
                // The article code and name get no Visible setting here, so they show with default
                // visibility, unlike the other branches, which hide them explicitly.
                kDGV_sifra_artikal = new EpDGV_TextBoxColumn(GetTextLekseme(959), 80, false, "sifra_artikal");//Sifra artikla
                kDGV_naziv_artikal = new EpDGV_TextBoxColumn(GetTextLekseme(397), 150, false, "naziv_artikal");
                kDGV_naziv_artikal.MinimumWidth = 150;
                kDGV_JME = new EpDGV_TextBoxColumn(GetTextLekseme(2691), 50, false, "JME");
                kDGV_fabricki_broj = new EpDGV_TextBoxColumn(GetTextLekseme(1055), 100, false, "fabricki_broj");

                kDGV_Kolicina_Nab = new EpDGV_TextBoxColumn(GetTextLekseme(183), 100, false, "Kolicina_Nab");
                kDGV_Kolicina_Nab.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_Kolicina_Nab.DefaultCellStyle.Format = "#,##0.000";
                kDGV_Kolicina_Nab.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_NFVred_Nab = new EpDGV_TextBoxColumn(GetTextLekseme(11581), 100, false, "NFVred_Nab");
                kDGV_NFVred_Nab.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_NFVred_Nab.DefaultCellStyle.Format = "#,##0.000";
                kDGV_NFVred_Nab.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_NAVred_Nab = new EpDGV_TextBoxColumn(GetTextLekseme(576), 100, false, "NAVred_Nab");
                kDGV_NAVred_Nab.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_NAVred_Nab.DefaultCellStyle.Format = "#,##0.000";
                kDGV_NAVred_Nab.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_UPDV_Nab = new EpDGV_TextBoxColumn(GetTextLekseme(1847), 100, false, "UPDV_Nab");
                kDGV_UPDV_Nab.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_UPDV_Nab.DefaultCellStyle.Format = "#,##0.000";
                kDGV_UPDV_Nab.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_PrVrBPDV_Nab = new EpDGV_TextBoxColumn(GetTextLekseme(9108), 100, false, "PrVrBPDV_Nab");
                kDGV_PrVrBPDV_Nab.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_PrVrBPDV_Nab.DefaultCellStyle.Format = "#,##0.000";
                kDGV_PrVrBPDV_Nab.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_Kolicina_Pr = new EpDGV_TextBoxColumn(GetTextLekseme(183), 100, false, "Kolicina_Pr");
                kDGV_Kolicina_Pr.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_Kolicina_Pr.DefaultCellStyle.Format = "#,##0.000";
                kDGV_Kolicina_Pr.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_NAVred_Pr = new EpDGV_TextBoxColumn(GetTextLekseme(576), 100, false, "NAVred_Pr");
                kDGV_NAVred_Pr.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_NAVred_Pr.DefaultCellStyle.Format = "#,##0.000";
                kDGV_NAVred_Pr.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_PrVrBPDV_Pr = new EpDGV_TextBoxColumn(GetTextLekseme(9108), 100, false, "PrVrBPDV_Pr");
                kDGV_PrVrBPDV_Pr.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_PrVrBPDV_Pr.DefaultCellStyle.Format = "#,##0.000";
                kDGV_PrVrBPDV_Pr.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_Kolicina_Lag = new EpDGV_TextBoxColumn(GetTextLekseme(183), 100, false, "Kolicina_Lag");
                kDGV_Kolicina_Lag.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_Kolicina_Lag.DefaultCellStyle.Format = "#,##0.000";
                kDGV_Kolicina_Lag.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_NAVred_Lag = new EpDGV_TextBoxColumn(GetTextLekseme(576), 100, false, "NAVred_Lag");
                kDGV_NAVred_Lag.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_NAVred_Lag.DefaultCellStyle.Format = "#,##0.000";
                kDGV_NAVred_Lag.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;
                kDGV_PrVrBPDV_Lag = new EpDGV_TextBoxColumn(GetTextLekseme(9108), 100, false, "PrVrBPDV_Lag");
                kDGV_PrVrBPDV_Lag.DefaultCellStyle.EpH_CellStyleNumeric(2);
                kDGV_PrVrBPDV_Lag.DefaultCellStyle.Format = "#,##0.000";
                kDGV_PrVrBPDV_Lag.Tag = EpDataTypes.EP_DECIMAL_KOLICINA3;

                // Article code and name take positions 0 and 1, which keeps the numeric block
                // indexes 4 to 14 the same as in the other two layouts.
                DGV.Columns.AddRange(new DataGridViewColumn[] { kDGV_sifra_artikal, kDGV_naziv_artikal, kDGV_JME, kDGV_fabricki_broj, kDGV_Kolicina_Nab, kDGV_NFVred_Nab, kDGV_NAVred_Nab, kDGV_UPDV_Nab, kDGV_PrVrBPDV_Nab, kDGV_Kolicina_Pr, kDGV_NAVred_Pr, kDGV_PrVrBPDV_Pr, kDGV_Kolicina_Lag, kDGV_NAVred_Lag, kDGV_PrVrBPDV_Lag});
                kDGV_Kolicina_Nab.EpDGV_TextBoxColumnHeader(kDGV_Kolicina_Nab.Index, new string[] { GetTextLekseme(4788), "", "" }, false, kDGV_Kolicina_Nab.Index, kDGV_PrVrBPDV_Nab.Index, Color.Lavender);
                kDGV_Kolicina_Pr.EpDGV_TextBoxColumnHeader(kDGV_Kolicina_Pr.Index, new string[] { GetTextLekseme(526), "", "" }, false, kDGV_Kolicina_Pr.Index, kDGV_PrVrBPDV_Pr.Index, Color.Lavender);
                kDGV_Kolicina_Lag.EpDGV_TextBoxColumnHeader(kDGV_Kolicina_Lag.Index, new string[] { GetTextLekseme(3403), "", "" }, false, kDGV_Kolicina_Lag.Index, kDGV_PrVrBPDV_Lag.Index, Color.Lavender);
                this.EpH_HEADERS = new EpH_DGV_MultiHeaderList(3);
                this.EpH_HEADERS.EpH_FillHeaders(this.DGV);

                DGV.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
                DGV.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);
                // The article name fills the remaining width and has a 150-pixel minimum, set
                // above.
                this.EpH_FillColumn = kDGV_naziv_artikal;
                // Layout slot 2 is shared by article grouping and by all analytic views.
                LAYOUT.EpH_SetDGVColumns(this.DGV, 2);
            }
        }

        #endregion

        #region EpH_SetDefaultFilter

        /// <summary>
        /// Resets every filter to its starting state. The org-unit-type list is reloaded first, so
        /// "all types" refers to fresh data.
        /// </summary>
        private void EpPregledNabavkeProdajeILagera365_EpH_SetDefaultFilter(object sender, evveVel.EpH_ReportFormaBase_SetDefaultFilterEventArgs e)
        {
            // Reloading the types here keeps a reset in step with the database.
            PuniKomboList();

            // Five pickers are set to "all". The article picker is not reset here, but it is
            // hidden below, and a hidden picker sends 0 for @Fk_Artikal whatever it holds.
            MS_OJ_FLT.EpH_SelectAll = true;
            MS_Partner_FLT.EpH_SelectAll = true;
            MS_VrstaOJ_FLT.EpH_SelectAll = true;
            MS_RG_FLT.EpH_SelectAll = true;
            MS_ST_22_FLT.EpH_SelectAll = true;

            // Checking the box raises ChbDatumLagera_CheckedChanged, which enables the stock-date
            // box.
            ChbDatumLagera.Checked = true;
            // The period runs from 1 January of the active business year to today's month and day
            // placed in that same year. The stock date gets the same day.
            this.tbDatumOd_FLT.SetObjectValue(new DateTime(Europos.Init.AktivnaGodina.BrojGodine, 1, 1));
            // Math.Min with DaysInMonth clamps the day to the length of that month in the active
            // year. If today is the 29th of February and the active year is not a leap year,
            // DaysInMonth returns 28 and the end date becomes the 28th instead of throwing.
            this.tbDatumDo_FLT.SetObjectValue(new DateTime(Europos.Init.AktivnaGodina.BrojGodine, System.DateTime.Now.Date.Month, Math.Min(System.DateTime.Now.Date.Day, DateTime.DaysInMonth(Europos.Init.AktivnaGodina.BrojGodine, System.DateTime.Now.Date.Month))));
            // The stock date uses the same clamped day, so stock is measured at the end of the
            // default period.
            this.TbDatum.SetObjectValue(new DateTime(Europos.Init.AktivnaGodina.BrojGodine, System.DateTime.Now.Date.Month, Math.Min(System.DateTime.Now.Date.Day, DateTime.DaysInMonth(Europos.Init.AktivnaGodina.BrojGodine, System.DateTime.Now.Date.Month))));
            // The article, supplier and article-kind pickers start hidden, to match the default
            // goods-group grouping. Hidden pickers send 0 and are skipped by validation.
            MS_Artikal_FLT.Visible = false;
            MS_Artikal_FLT.XAssociatedLabel.Visible = false;
            MS_Partner_FLT.Visible = false;
            MS_Partner_FLT.XAssociatedLabel.Visible = false;
            MS_ST_22_FLT.Visible = false;
            MS_ST_22_FLT.XAssociatedLabel.Visible = false;
        }

        #endregion

        #region EpH_ProveriFilter

        /// <summary>
        /// Only visible pickers that are not set to "all" are checked. Each one with no selected
        /// rows adds its message and is marked as an error. A hidden picker never blocks the
        /// report.
        /// </summary>
        private void EpPregledNabavkeProdajeILagera365_EpH_ProveriFilter(object sender, evveVel.EpH_ReportFormaBase_ProveriFilterEventArgs e)
        {
            // Errors accumulate. Each failing picker appends its own message and a newline, so
            // several problems appear together in one message, and every failing control is added
            // to the error list.
            if (MS_OJ_FLT.Visible)
            {
                if (!MS_OJ_FLT.EpH_SelectAll)
                {
                    if (!(MS_OJ_FLT.SELECTED_IDs_DT_0.Rows.Count > 0))
                    {
                        e.XChildFormErrorMessages = e.XChildFormErrorMessages + GetTextLekseme(10891) + "\n";
                        e.XCONTROLS_WITH_ERROR.Add(MS_OJ_FLT);
                    }
                }
            }
            // The supplier picker is visible only in supplier grouping. There, analytic mode turns
            // "all" off, so this check demands at least one chosen supplier before an analytic
            // supplier report can run.
            if (MS_Partner_FLT.Visible)
            {
                if (!MS_Partner_FLT.EpH_SelectAll)
                {
                    if (!(MS_Partner_FLT.SELECTED_IDs_DT_0.Rows.Count > 0))
                    {
                        e.XChildFormErrorMessages = e.XChildFormErrorMessages + GetTextLekseme(3879) + "\n";
                        e.XCONTROLS_WITH_ERROR.Add(MS_Partner_FLT);
                    }
                }
            }
            // The org-unit-type picker is made visible in every grouping branch, so this check
            // applies whenever its "all" option is off.
            if (MS_VrstaOJ_FLT.Visible)
            {
                if (!MS_VrstaOJ_FLT.EpH_SelectAll)
                {
                    if (!(MS_VrstaOJ_FLT.SELECTED_IDs_DT_0.Rows.Count > 0))
                    {
                        e.XChildFormErrorMessages = e.XChildFormErrorMessages + GetTextLekseme(17261) + "\n";
                        e.XCONTROLS_WITH_ERROR.Add(MS_VrstaOJ_FLT);
                    }
                }
            }
            // The goods-group picker is shown only in goods-group grouping, and that grouping
            // resets it to "all" when chosen. This check fires only if the user then clears that
            // option without picking a group.
            if (MS_RG_FLT.Visible)
            {
                if (!MS_RG_FLT.EpH_SelectAll)
                {
                    if (!(MS_RG_FLT.SELECTED_IDs_DT_0.Rows.Count > 0))
                    {
                        e.XChildFormErrorMessages = e.XChildFormErrorMessages + GetTextLekseme(2735) + "\n";
                        e.XCONTROLS_WITH_ERROR.Add(MS_RG_FLT);
                    }
                }
            }
            // Visible only in article grouping. When all article kinds are selected, the article
            // picker is forced to "all" and locked, so this check cannot fail in that state.
            if (MS_Artikal_FLT.Visible)
            {
                if (!MS_Artikal_FLT.EpH_SelectAll)
                {
                    if (!(MS_Artikal_FLT.SELECTED_IDs_DT_0.Rows.Count > 0))
                    {
                        e.XChildFormErrorMessages = e.XChildFormErrorMessages + GetTextLekseme(238) + "\n";
                        e.XCONTROLS_WITH_ERROR.Add(MS_Artikal_FLT);
                    }
                }
            }
            // The article-kind picker is shown only in article grouping. Elsewhere it is skipped
            // here even though its selection is still sent as @Fk_ST_22.
            if (MS_ST_22_FLT.Visible)
            {
                if (!MS_ST_22_FLT.EpH_SelectAll)
                {
                    if (!(MS_ST_22_FLT.SELECTED_IDs_DT_0.Rows.Count > 0))
                    {
                        e.XChildFormErrorMessages = e.XChildFormErrorMessages + GetTextLekseme(9138) + "\n";
                        e.XCONTROLS_WITH_ERROR.Add(MS_ST_22_FLT);
                    }
                }
            }
        }

        #endregion

        #region GRUPISANJE_EpCreateGroupingList

        /// <summary>
        /// Only value columns are summed in the group rows. The quantity columns are left out of
        /// the aggregates.
        /// </summary>
        private void GRUPISANJE_EpCreateGroupingList(object sender, evveVel.EpGrupisanjeItemListEventArgs e)
        {
            // The tint colour for the aggregate cells. The value actually used is the second
            // assignment.
            string boja = "#e8f774";
            boja = "#F4FDAF";
            // Each aggregate is a decimal sum shown with 3 decimals, tinted with a lightened
            // version of the colour above.
            e.GROUPING_LIST.AGGRGATE_ITEMS.Add(new EpAggregateItem("NFVred_Nab", EpAggregationType.EP_SUM, EpAggregationDataType.EP_DECIMAL_KOLICINA3, 0, 3, true, ControlPaint.Light(ColorTranslator.FromHtml(boja))));
            // The column names given here must equal the DataPropertyName values set in FormatDGV,
            // such as NAVred_Nab, or the sums have nothing to attach to.
            e.GROUPING_LIST.AGGRGATE_ITEMS.Add(new EpAggregateItem("NAVred_Nab", EpAggregationType.EP_SUM, EpAggregationDataType.EP_DECIMAL_KOLICINA3, 0, 3, true, ControlPaint.Light(ColorTranslator.FromHtml(boja))));
            e.GROUPING_LIST.AGGRGATE_ITEMS.Add(new EpAggregateItem("UPDV_Nab", EpAggregationType.EP_SUM, EpAggregationDataType.EP_DECIMAL_KOLICINA3, 0, 3, true, ControlPaint.Light(ColorTranslator.FromHtml(boja))));
            e.GROUPING_LIST.AGGRGATE_ITEMS.Add(new EpAggregateItem("PrVrBPDV_Nab", EpAggregationType.EP_SUM, EpAggregationDataType.EP_DECIMAL_KOLICINA3, 0, 3, true, ControlPaint.Light(ColorTranslator.FromHtml(boja))));
            // Sales contributes two sums, the base value and the value before VAT. The margin is
            // not aggregated in the grid; it is computed only in the Excel export.
            e.GROUPING_LIST.AGGRGATE_ITEMS.Add(new EpAggregateItem("NAVred_Pr", EpAggregationType.EP_SUM, EpAggregationDataType.EP_DECIMAL_KOLICINA3, 0, 3, true, ControlPaint.Light(ColorTranslator.FromHtml(boja))));
            e.GROUPING_LIST.AGGRGATE_ITEMS.Add(new EpAggregateItem("PrVrBPDV_Pr", EpAggregationType.EP_SUM, EpAggregationDataType.EP_DECIMAL_KOLICINA3, 0, 3, true, ControlPaint.Light(ColorTranslator.FromHtml(boja))));
            // The stock block's two value columns are summed the same way, giving 8 aggregates in
            // all: 4 acquisition, 2 sales and 2 stock.
            e.GROUPING_LIST.AGGRGATE_ITEMS.Add(new EpAggregateItem("NAVred_Lag", EpAggregationType.EP_SUM, EpAggregationDataType.EP_DECIMAL_KOLICINA3, 0, 3, true, ControlPaint.Light(ColorTranslator.FromHtml(boja))));
            e.GROUPING_LIST.AGGRGATE_ITEMS.Add(new EpAggregateItem("PrVrBPDV_Lag", EpAggregationType.EP_SUM, EpAggregationDataType.EP_DECIMAL_KOLICINA3, 0, 3, true, ControlPaint.Light(ColorTranslator.FromHtml(boja))));
        }
        #endregion

        #region GRUPISANJE_EpCreateAlternateColumnsList

        /// <summary>
        /// No alternate columns are offered, so the handler leaves e unchanged.
        /// </summary>
        private void GRUPISANJE_EpCreateAlternateColumnsList(object sender, evveVel.EpAlternateColumnsListEventArgs e)
        {
        }

        #endregion

        #region EpPregledNabavkeProdajeILagera365_EpH_ReportFormaBase_AfterFillDataSet

        /// <summary>
        /// The columns are rebuilt only when the procedure returned at least one table, then the
        /// total row is refreshed. Totals are computed against the new columns, so this order
        /// matters.
        /// </summary>
        private void EpPregledNabavkeProdajeILagera365_EpH_ReportFormaBase_AfterFillDataSet(object sender, evveVel.EpH_ReportFormaBase_AfterFillDataSetEventArgs e)
        {
            if (e.SOURCE != null)
            {
                // The first table is the one the grid binds to. FormatDGV then rebuilds columns to
                // match the grouping that produced it.
                if (e.SOURCE.Tables[0] != null)
                {
                    FormatDGV(e.SOURCE);
                    this.EpH_SetTotal();
                }
            }
        }

        #endregion

        #region

        /// <summary>
        /// Any change of supplier empties both grids and rebuilds the columns, so results from the
        /// previous filter are not left on screen. The DesignMode guard keeps this from running in
        /// the designer.
        /// </summary>
        private void MS_Partner_FLT_EpValidate_MS_BWS(object sender, EpH_AutoCompletePickerMS_BWS_ValidateEventArgs e)
        {
            if (!this.DesignMode)
            {
                DGV.DataSource = null;
                DGV_TOTAL.DataSource = null;
                // FormatDGV reads only the radio buttons, so the columns are rebuilt for the
                // current grouping even though nothing is bound.
                FormatDGV(null);
            }
        }

        #endregion

        #region

        /// <summary>
        /// The stock-date box can be edited only while its check box is on.
        /// </summary>
        private void ChbDatumLagera_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the box does not clear it. Both report paths still send TbDatum's date as
            // @datum_Lager, so it must hold a value; the default filter always sets one.
            TbDatum.Enabled = ChbDatumLagera.Checked;
        }
        #endregion

        #region BWS - OJ

        /// <summary>
        /// The org-unit browse form opens with the types chosen in the type list and cannot change
        /// them. It is not limited to the logged-in user's units.
        /// </summary>
        private void MS_OJ_FLT_EpH_DodatniParametriBwsForme(object sender, evveVel.EpH_DodatniParametriBwsFormeEventArgs e)
        {
            // The type codes passed as defaults come from PuniParametarBWS. They are the same
            // codes the type picker holds, so the browse form opens filtered to the types the user
            // chose here.
            e.XDodatniParametriBwsForme = new EpH_DodatniParametri_BWS_MS_OJ()
            {
                XBlockImputVrsteOJ = true,
                XSamoOdLogovanogUsera = false,
                XDefaultVrsteOJ = PuniParametarBWS()
            };
        }

        /// <summary>
        /// Runs for each org-unit autocomplete search, so it always reads the type picker's state
        /// at that moment rather than a cached copy.
        /// </summary>
        private void MS_OJ_FLT_EpSearchParameters_ACL_MS_BWS(object sender, EpH_AutoCompletePickerMS_BWS_SearchParametersEventArgs e)
        {
            // XKorId 0 means the search is not narrowed to a user. The type filter falls back to
            // the Class1.zzGetTabela0 table when all types are selected.
            e.INC_PARAMETERS_CLS.XKorId = 0;
            // When specific types are chosen, their selected-ID table is passed, so typing in the
            // org-unit picker only suggests units of those types.
            e.INC_PARAMETERS_CLS.XMultiFkST = this.MS_VrstaOJ_FLT.EpH_SelectAll ? Class1.zzGetTabela0() : this.MS_VrstaOJ_FLT.SELECTED_IDs_DT_0;
        }

        /// <summary>
        /// Builds the list of org-unit-type codes (Sifra) for the browse form. With "all" selected
        /// it uses every loaded type in VRSTE_OJ. If loading failed, that list is empty.
        /// </summary>
        private List<string> PuniParametarBWS()
        {
            List<string> Parametar = new List<string>();
            EpH_CustomPodatak test;
            // With "all" on, the selected items are not read; every loaded type is used instead.
            // Three loaded types with codes "A", "B" and "C" give a list of those three strings in
            // load order.
            if (this.MS_VrstaOJ_FLT.EpH_SelectAll)
            {
                foreach (var item in VRSTE_OJ)
                {
                    test = item;
                    Parametar.Add(test.Sifra.ToString());
                }
            }
            else
            {
                // With specific types chosen, only the picked items are used. The codes are taken
                // from each item's Sifra, matching the loaded data.
                foreach (var item in this.MS_VrstaOJ_FLT.CUSTOM_PODATAK_LIST)
                {
                    test = item;
                    Parametar.Add(test.Sifra.ToString());
                }
            }

            return Parametar;
        }

        #endregion

        #region

        /// <summary>
        /// This is the handler wired to the supplier picker in the designer. It also drops stale
        /// results and reformats the grid.
        /// </summary>
        private void MS_Partner_FLT_EpValidate_MS_BWS_1(object sender, EpH_AutoCompletePickerMS_BWS_ValidateEventArgs e)
        {
            if (!this.DesignMode)
            {
                DGV.DataSource = null;
                DGV_TOTAL.DataSource = null;
                FormatDGV(null);
            }
        }

        #endregion

        #region

        /// <summary>
        /// The goods-group browse form is preset from the article-kind selection.
        /// XBlockImputVrstaArtikla false still lets the user change the kind there.
        /// </summary>
        private void MS_RG_FLT_EpH_DodatniParametriBwsForme(object sender, evveVel.EpH_DodatniParametriBwsFormeEventArgs e)
        {
            // The goods-group browse form receives the article-kind picker's configured-only flag
            // and its selected IDs. Kinds narrowed in the filter therefore narrow the groups
            // offered.
            e.XDodatniParametriBwsForme = new EpH_DodatniParametri_BWS_MS_RG()
            {
                XSamoKonfigurisane_SS_ST_22 = this.MS_ST_22_FLT.EpH_SamoKonfigurisane_SS,
                XDefaultFk_St_22 = this.MS_ST_22_FLT.SELECTED_IDs,
                XBlockImputVrstaArtikla = false
            };
        }

        /// <summary>
        /// Typing in the goods-group picker searches only groups of the selected article kinds.
        /// With all kinds selected it passes the table from Class1.zzGetTabela0 instead.
        /// </summary>
        private void MS_RG_FLT_EpSearchParameters_ACL_MS_BWS(object sender, EpH_AutoCompletePickerMS_BWS_SearchParametersEventArgs e)
        {
            e.INC_PARAMETERS_CLS.XMultiFkST = this.MS_ST_22_FLT.EpH_SelectAll ? Class1.zzGetTabela0() : this.MS_ST_22_FLT.SELECTED_IDs_DT_0;
        }
        #endregion

        #region

        /// <summary>
        /// The article browse form is preset with both the article kind and the goods groups picked
        /// in the goods-group picker.
        /// </summary>
        private void MS_Artikal_FLT_EpH_DodatniParametriBwsForme(object sender, evveVel.EpH_DodatniParametriBwsFormeEventArgs e)
        {
            // The default goods groups come from the goods-group picker's list. It is read whether
            // or not that picker is visible, and it is hidden in article grouping.
            e.XDodatniParametriBwsForme = new EpH_DodatniParametri_BWS_MS_Artikal()
            {
                XSamoKonfigurisane_SS_ST_22 = this.MS_ST_22_FLT.EpH_SamoKonfigurisane_SS,
                XDefaultFk_St_22 = this.MS_ST_22_FLT.SELECTED_IDs,
                XBlockImputVrstaArtikla = false, XDefaultRobnaGrupa = this.MS_RG_FLT.CUSTOM_PODATAK_LIST
            };
        }

        /// <summary>
        /// Article autocomplete is limited by the article-kind selection in the same way as the
        /// goods-group search above.
        /// </summary>
        private void MS_Artikal_FLT_EpSearchParameters_ACL_MS_BWS(object sender, EpH_AutoCompletePickerMS_BWS_SearchParametersEventArgs e)
        {
            e.INC_PARAMETERS_CLS.XMultiFkST = this.MS_ST_22_FLT.EpH_SelectAll ? Class1.zzGetTabela0() : this.MS_ST_22_FLT.SELECTED_IDs_DT_0;
        }
        #endregion

        #region

        private void ChbSamoLager_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by all three grouping buttons. It fires for both the button being unchecked and
        /// the one being checked, so each branch reads the final state rather than the sender. Each
        /// branch shows only the pickers that matter for that grouping and resets the newly shown
        /// one to "all".
        /// </summary>
        private void RbtnRG_CheckedChanged(object sender, EventArgs e)
        {
            if (this.RbtnRG.Checked == true)
            {
                // Each picker's label is shown or hidden with it, so a hidden picker leaves no
                // orphaned caption.
                MS_RG_FLT.Visible = true;
                MS_RG_FLT.XAssociatedLabel.Visible = true;
                // Setting "all" on the picker just shown means its parameter goes out as 0, with
                // no filter, until the user narrows it.
                MS_RG_FLT.EpH_SelectAll = true;
                MS_Artikal_FLT.Visible = false;
                MS_Artikal_FLT.XAssociatedLabel.Visible = false;
                MS_OJ_FLT.Visible = true;
                MS_OJ_FLT.XAssociatedLabel.Visible = true;
                MS_Partner_FLT.Visible = false;
                MS_Partner_FLT.XAssociatedLabel.Visible = false;
                MS_VrstaOJ_FLT.Visible = true;
                MS_VrstaOJ_FLT.XAssociatedLabel.Visible = true;
                // The article-kind picker is hidden in goods-group grouping, but @Fk_ST_22 is
                // still read from it whenever the grouping is not by supplier, so its last
                // selection still narrows this report.
                MS_ST_22_FLT.Visible = false;
                MS_ST_22_FLT.XAssociatedLabel.Visible = false;
            }
            else if (this.RbtnDOB.Checked == true)
            {
                MS_RG_FLT.Visible = false;
                MS_RG_FLT.XAssociatedLabel.Visible = false;
                MS_Artikal_FLT.Visible = false;
                MS_Artikal_FLT.XAssociatedLabel.Visible = false;
                MS_OJ_FLT.Visible = true;
                MS_OJ_FLT.XAssociatedLabel.Visible = true;
                MS_Partner_FLT.Visible = true;
                MS_Partner_FLT.XAssociatedLabel.Visible = true;
                // Cumulative mode leaves the supplier picker on "all". If analytic mode is on,
                // RbtnAnART_CheckedChanged will already have switched it off, and this line turns
                // it back on.
                MS_Partner_FLT.EpH_SelectAll = true;
                MS_VrstaOJ_FLT.Visible = true;
                MS_VrstaOJ_FLT.XAssociatedLabel.Visible = true;
                MS_ST_22_FLT.Visible = false;
                MS_ST_22_FLT.XAssociatedLabel.Visible = false;
            }
            else
            {
                // Covers article grouping, and also the case where no grouping button is checked.
                // Article and article-kind pickers are both shown here, since the kind picker
                // limits the article search.
                MS_RG_FLT.Visible = false;
                MS_RG_FLT.XAssociatedLabel.Visible = false;
                MS_Artikal_FLT.Visible = true;
                MS_Artikal_FLT.XAssociatedLabel.Visible = true;
                MS_Artikal_FLT.EpH_SelectAll = true;
                MS_OJ_FLT.Visible = true;
                MS_OJ_FLT.XAssociatedLabel.Visible = true;
                MS_Partner_FLT.Visible = false;
                MS_Partner_FLT.XAssociatedLabel.Visible = false;
                MS_VrstaOJ_FLT.Visible = true;
                MS_VrstaOJ_FLT.XAssociatedLabel.Visible = true;
                MS_ST_22_FLT.Visible = true;
                MS_ST_22_FLT.XAssociatedLabel.Visible = true;
            }
        }

        /// <summary>
        /// Shared by the analytic and cumulative buttons. The "no movement" check box appears only
        /// in analytic mode and is cleared each time that mode is chosen. Analytic mode turns off
        /// "all" on the supplier picker, and cumulative mode turns it back on.
        /// </summary>
        private void RbtnAnART_CheckedChanged(object sender, EventArgs e)
        {
            // The "no movement" box's visibility tracks the analytic button directly, so leaving
            // analytic mode hides it too.
            ChbArtBezPrometa.Visible = RbtnAnART.Checked;
            if (RbtnAnART.Checked == true)
                ChbArtBezPrometa.Checked = false;
            // Entering analytic mode clears "all" on the supplier picker. In supplier grouping
            // this makes validation require an explicit supplier, and if one is set,
            // @Fk_Dobavljaca sends its ID instead of 0.
            if (RbtnAnART.Checked == true)
            {
                if (MS_Partner_FLT.EpH_SelectAll)
                {
                    MS_Partner_FLT.EpH_SelectAll = false;
                }
                MS_Partner_FLT.EpH_SelectAll = false;
            }
            else
            {
                // Returning to cumulative mode restores "all", so a cumulative supplier report
                // again covers every supplier unless the user narrows it.
                MS_Partner_FLT.EpH_SelectAll = true;
            }
        }
        /// <summary>
        /// Reloads the org-unit types into VRSTE_OJ and binds them to the type list. The list is
        /// replaced, not appended to. If the procedure fails, returns nothing or throws, an error
        /// is shown and the list is bound empty.
        /// </summary>
        private void PuniKomboList()
        {
            // A new list object replaces the old one, so the type picker is never left bound to a
            // list that is being refilled.
            VRSTE_OJ = new List<EpH_CustomPodatak>();
            try
            {
                // Loads org-unit types for the active company and language. These are the same
                // first two parameters the report procedure takes.
                string zahtev = "sp_PageVrstaOrgJedinica_VP_MP";
                object[,] param = new object[2, 2];
                param[0, 0] = "@sifra_preduzeca"; param[0, 1] = Europos.Init.AktivnoPreduzece.Sifra;
                param[1, 0] = "@jezik_id"; param[1, 1] = Europos.Init.AktivanJezik.ID;
                EpControls.Data.DataSetErrorInfo dsSpB = EpControls.Data.epDataObjects.KreirajDatasetErrorInfoPodaci(zahtev, param, false, false, "Hubie");
                // An empty or whitespace error message counts as success. Any other text shows the
                // generic error message and leaves the list empty.
                if (dsSpB.ErrorMessage.EpH_IsNullOrWhiteSpace())
                {
                    if (dsSpB.Tables[0] != null)
                    {
                        if (dsSpB.Tables.Count > 0)
                        {
                            if (dsSpB.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow row in dsSpB.Tables[0].Rows)
                                {
                                    // Each row becomes one picker item. Fk_ST_43 goes into FkSt_1,
                                    // and three extra text columns go into DodatniPodatak1 to 3.
                                    // Each of the seven named columns must exist in the result.
                                    VRSTE_OJ.Add(new EpH_CustomPodatak()
                                    {
                                        ID = AspExt.AspToInt32(row["Id"]),
                                        Sifra = row["Sifra"].ToString(),
                                        Naziv = row["Naziv"].ToString(),
                                        FkSt_1 = AspExt.AspToInt32(row["Fk_ST_43"]),
                                        DodatniPodatak1 = row["Naziv_Fk_st_43"].ToString(),
                                        DodatniPodatak2 = row["Naziv_skr"].ToString(),
                                        DodatniPodatak3 = row["Opis"].ToString()
                                    });
                                }
                            }
                            else
                            {
                                // A successful call that returns no rows is also reported as an
                                // error, and an empty list is bound.
                                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(GetTekstPoruke(5023));
                            }
                        }
                    }
                }
                else
                {
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(GetTekstPoruke(5023));
                }
            }
            catch (Exception ex)
            {
                // Only the exception text is shown. Execution continues to the binding below, so
                // the form stays usable.
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
            }
            finally
            {

            }
            // The binding runs on every path, including after a caught exception, so the type list
            // is never left pointing at an older list.
            MS_VrstaOJ_FLT.DATA_SOURCE = VRSTE_OJ;
        }

        #endregion

        #region

        /// <summary>
        /// The article picker's kind filter follows the committed article-kind selection.
        /// </summary>
        private void MS_ST_22_FLT_EpSelectionChangeCommittedCheckedListBoxMS(object sender, evveVel.EpH_CheckedListBoxMS_SelectionChangeCommittedEventArgs e)
        {
            // The article picker's kind filter is set from the committed selection's ID table, so
            // later article searches use the new kinds.
            MS_Artikal_FLT.MS_Fk_St_IDs = MS_ST_22_FLT.SELECTED_IDs_DT_0;
        }

        /// <summary>
        /// When all article kinds are selected, the article picker is forced to "all" and locked.
        /// Otherwise it is unlocked and can take focus again. Any exception here is swallowed.
        /// </summary>
        private void MS_ST_22_FLT_EpH_CheckedListBoxMSEpSelectAllChekedChange(object sender, evveVel.EpH_CheckedListBoxMSEpSelectAllEventArgs e)
        {
            try
            {
                // The kind picker is taken out of the tab order on every "all" toggle, whatever
                // its new state.
                MS_ST_22_FLT.TabStop = false;
                MS_Artikal_FLT.EpH_SelectAll = e.XIsChecked;
                MS_Artikal_FLT.TabStop = !e.XIsChecked;
                // Blocking input while all kinds are selected keeps the article picker fixed on
                // "all", so @Fk_Artikal goes out as 0.
                MS_Artikal_FLT.EpH_BlockInput = e.XIsChecked;
            }
            catch 
            {
            }
        }


        #endregion

        #region Via Excel

        /// <summary>
        /// The Excel subtitle is the grouping button's text plus the view mode, for example "Po
        /// robnim grupama - Kumulativno".
        /// </summary>
        private string zaglavljeGrupisanje()
        {
            string zaglavlje = "";
            if (this.RbtnRG.Checked == true)
            {
                zaglavlje = this.RbtnRG.Text;
            }
            else if (this.RbtnDOB.Checked == true)
            {
                zaglavlje = this.RbtnDOB.Text;
            }
            else
            {
                zaglavlje = this.RbtnART.Text;
            }
            // The view-mode part is appended after " - ", so the subtitle always has two parts
            // even when no grouping button is checked.
            if (this.RbtnAnART.Checked == true)
            {
                zaglavlje = zaglavlje + " - " + this.RbtnAnART.Text;
            }
            else
            {
                zaglavlje = zaglavlje + " - " + this.RbtnKum.Text;
            }
            return zaglavlje;
        }

        /// <summary>
        /// Picks the column whose change starts a new Excel group. Only analytic mode groups by
        /// goods group or supplier. Cumulative mode, and analytic by article, return sifra_artikal,
        /// which turns off group rows.
        /// </summary>
        private string VratiPoljeZaGrupu()
        {
            // Example: analytic mode with supplier grouping returns "sifra_dobavljac", and
            // ExportExcel then writes a caption row whenever the supplier code changes.
            string Polje = "";
            if (this.RbtnAnART.Checked == true)
            {
                if (this.RbtnRG.Checked == true)
                    Polje = "sifra_RG";
                if (this.RbtnDOB.Checked == true)
                    Polje = "sifra_dobavljac";
                if (this.RbtnART.Checked == true)
                    Polje = "sifra_artikal";
            }
            else
            {
                // Cumulative rows already have one row per entity, so the article code is returned
                // and ExportExcel writes no group rows.
                Polje = "sifra_artikal";
            }
            return Polje;
        }

        /// <summary>
        /// Column headers for row 11 in cumulative export. They name the entity that the rows
        /// represent.
        /// </summary>
        private string HeaderSifra()
        {
            // Used only for the cumulative export, where row 11 gets these two headers and the
            // detail rows use DajSifru and DajNaziv with the same button order.
            if (this.RbtnRG.Checked == true)
                return GetTextLekseme(3274);
            else if(this.RbtnDOB.Checked == true)
                return GetTextLekseme(6362);
            else return GetTextLekseme(959);
        }

        private string HeaderNaziv()
        {
            if (this.RbtnRG.Checked == true)
                return GetTextLekseme(3275);
            else if (this.RbtnDOB.Checked == true)
                return GetTextLekseme(4783);
            else return GetTextLekseme(397);
        }

        private string DajSifru(DataRow dr)
        {
            // Picks the code of the entity the cumulative row represents, following the same goods
            // group, then supplier, then article order as the headers.
            if (this.RbtnRG.Checked == true)
                return dr["sifra_RG"].ToString();
            else if (this.RbtnDOB.Checked == true)
                return dr["sifra_dobavljac"].ToString();
            else return dr["sifra_artikal"].ToString();
        }

        private string DajNaziv(DataRow dr)
        {
            // The name counterpart of DajSifru. It must follow the same button order so code and
            // name come from the same entity.
            if (this.RbtnRG.Checked == true)
                return dr["naziv_RG"].ToString();
            else if (this.RbtnDOB.Checked == true)
                return dr["naziv_dobavljac"].ToString();
            else return dr["naziv_artikal"].ToString();
        }

        /// <summary>
        /// The group caption is code plus name, for example "01 Pica". Any field other than the two
        /// named ones is treated as the article.
        /// </summary>
        private string DajGroupName(DataRow dr, string grupa)
        {
            if (grupa == "sifra_RG")
                return dr["sifra_RG"].ToString() + " " + dr["naziv_RG"].ToString();
            else if (grupa == "sifra_dobavljac")
                return dr["sifra_dobavljac"].ToString() + " " + dr["naziv_dobavljac"].ToString();
            else return dr["sifra_artikal"].ToString() + " " + dr["naziv_artikal"].ToString();
        }

        /// <summary>
        /// Writes the report to a one-sheet Excel matrix. The title block is on rows 1 to 9,
        /// headers on row 11, and data from row 12. In grouped mode a caption row goes above each
        /// group and later receives that group's subtotals, and a TOTAL row comes last.
        /// </summary>
        private void ExportExcel(System.Data.DataTable dtExcel)
        {
            // Everything below is written into EpSheets[0] by row and column number, with rows and
            // columns counted from 1.
            EpControls.Util.ExcelReportMatrix excel_frm = new EpControls.Util.ExcelReportMatrix("NabavkaProdajaLager_365", false, 1, new int[] { 17 });
            // rB is the caption row of the group being accumulated, and red is the next free row.
            // red starts at 12 once the title block is written.
            int rB = 0;
            int red = 0;
            excel_frm.TitleRowBottom = 11;
            // grupa holds the current group's caption and grupisi its raw code. Both start empty,
            // so the first data row always opens a group without flushing anything.
            string grupa = "";
            string grupisi = "";
            string grupisiPoljeIzDataTabele = VratiPoljeZaGrupu();
            // Group rows are written only when grouping by goods group or supplier. Otherwise
            // every row goes straight into the grand totals.
            bool prikaziAuto = (grupisiPoljeIzDataTabele == "sifra_artikal" ? false : true);

            // Per-row values. Quantities are written to the sheet but never added into the group
            // or grand totals below.
            decimal Kolicina_Nab = 0;
            decimal NFVred_Nab = 0;
            decimal NAVred_Nab = 0;
            decimal UPDV_Nab = 0;
            decimal PrVrBPDV_Nab = 0;
            decimal Kolicina_Pr = 0;
            decimal NAVred_Pr = 0;
            decimal PrVrBPDV_Pr = 0;
            decimal marzaPr = 0;
            decimal Kolicina_Lag = 0;
            decimal NAVred_Lag = 0;
            decimal PrVrBPDV_Lag = 0;
            decimal marzaLag = 0;

            // UK sums belong to the current group only. They are moved into the KT totals and
            // zeroed each time a group is written.
            decimal UKNFVred_Nab = 0;
            decimal UKNAVred_Nab = 0;
            decimal UKUPDV_Nab = 0;
            decimal UKPrVrBPDV_Nab = 0;
            decimal UKNAVred_Pr = 0;
            decimal UKPrVrBPDV_Pr = 0;
            decimal UKmarzaPr = 0;
            decimal UKNAVred_Lag = 0;
            decimal UKPrVrBPDV_Lag = 0;
            decimal UKmarzaLag = 0;

            // KT grand totals. In grouped mode they grow only when a finished group is flushed. In
            // ungrouped mode each row is added directly.
            decimal KTNFVred_Nab = 0;
            decimal KTNAVred_Nab = 0;
            decimal KTUPDV_Nab = 0;
            decimal KTPrVrBPDV_Nab = 0;
            decimal KTNAVred_Pr = 0;
            decimal KTPrVrBPDV_Pr = 0;
            decimal KTmarzaPr = 0;
            decimal KTNAVred_Lag = 0;
            decimal KTPrVrBPDV_Lag = 0;
            decimal KTmarzaLag = 0;

            // The print date is turned off, and the footer captions come from caption lookups
            // rather than fixed text.
            excel_frm.DaLiPrikazDatumaStampe = false;
            excel_frm.FooterDatumCaptions[0] = BazneFunkcije.bfMojCaption("107");
            excel_frm.FooterStranicaCaptions[0] = BazneFunkcije.bfMojCaption("105") + " " + BazneFunkcije.bfMojCaption("684").ToLower();
            //--upisi zaglavlje--**************************************************
            excel_frm.EpSheets[0].AddColumnValue(1, 1, Setuj.pNazivAktivnogPreduzeca, BibliotekaKlasa.Kolekcije.ExcelObjectType.UTF8_String, true);
            // The title uses DT.Value on both period bounds, so both must be set before export.
            excel_frm.EpSheets[0].AddColumnValue(3, 1, Setuj.pAdresaAktivnogPreduzeca, BibliotekaKlasa.Kolekcije.ExcelObjectType.UTF8_String);
            excel_frm.EpSheets[0].AddColumnValue(4, 1, Setuj.pMestoAktivnogPreduzeca, BibliotekaKlasa.Kolekcije.ExcelObjectType.UTF8_String);

            excel_frm.EpSheets[0].AddColumnValue(6, 1, "Pregled nabavke, prodaje i lagera u periodu: " + this.tbDatumOd_FLT.DT.Value.ToShortDateString() + " "+GetTextLekseme(2556)+" " + this.tbDatumDo_FLT.DT.Value.ToShortDateString(), BibliotekaKlasa.Kolekcije.ExcelObjectType.tekst, true);
            excel_frm.EpSheets[0].AddColumnValue(8, 1, zaglavljeGrupisanje(), BibliotekaKlasa.Kolekcije.ExcelObjectType.tekst);
            // With all org units selected, the selected types are listed; otherwise the selected
            // units are listed.
            excel_frm.EpSheets[0].AddColumnValue(9, 1, MS_OJ_FLT.EpH_SelectAll ? base.EpH_GetLexJezikID(2887) + " - " + MS_VrstaOJ_FLT.SELECTED_STRING : base.EpH_GetLexJezikID(2781) + ": " + MS_OJ_FLT.SELECTED_STRING, BibliotekaKlasa.Kolekcije.ExcelObjectType.tekst);
            // Row 11 headers are written only in cumulative mode, where columns 1 and 2 hold the
            // entity code and name. Analytic export writes no header row there.
            if (this.RbtnKum.Checked == true)
            {
                excel_frm.EpSheets[0].AddColumnValue(11, 1, HeaderSifra(), BibliotekaKlasa.Kolekcije.ExcelObjectType.UTF8_String, true);
                excel_frm.EpSheets[0].AddColumnValue(11, 2, HeaderNaziv(), BibliotekaKlasa.Kolekcije.ExcelObjectType.UTF8_String, true);
            }
            //--upisi podatke-****************************************************
            //grupa artikala ili samo artikli
            red = 12;
            // A group starts whenever the grouping code differs from the previous row's code. The
            // procedure must return rows sorted by that field, or one group would appear as
            // several.
            foreach (DataRow dr in dtExcel.Rows)
            {
                if (prikaziAuto)
                {
                    if (grupisi != dr[grupisiPoljeIzDataTabele].ToString())
                    {
                        // A group's subtotals are written only when the next group starts. The
                        // group before it is still in the UK sums. The last group is flushed after
                        // the loop.
                        if (grupa != string.Empty)
                        {
                            //upisi Grupa
                            UKmarzaPr = (UKNAVred_Pr == 0 ? 0 : (100 * (UKPrVrBPDV_Pr - UKNAVred_Pr)) / UKNAVred_Pr);
                            // The group margins use the same formula as the row margins but on the
                            // group's sums, so they are weighted by value rather than averaged.
                            UKmarzaLag = (UKNAVred_Lag == 0 ? 0 : (100 * (UKPrVrBPDV_Lag - UKNAVred_Lag)) / UKNAVred_Lag);
                            // Subtotals go on rB, the caption row of the group just finished. That
                            // row is already above its detail rows.
                            excel_frm.EpSheets[0].AddColumnValue(rB, 6, UKNFVred_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                            excel_frm.EpSheets[0].AddColumnValue(rB, 7, UKNAVred_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                            excel_frm.EpSheets[0].AddColumnValue(rB, 8, UKUPDV_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                            excel_frm.EpSheets[0].AddColumnValue(rB, 9, UKPrVrBPDV_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                            excel_frm.EpSheets[0].AddColumnValue(rB, 11, UKNAVred_Pr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                            excel_frm.EpSheets[0].AddColumnValue(rB, 12, UKPrVrBPDV_Pr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                            excel_frm.EpSheets[0].AddColumnValue(rB, 13, UKmarzaPr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                            excel_frm.EpSheets[0].AddColumnValue(rB, 15, UKNAVred_Lag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                            excel_frm.EpSheets[0].AddColumnValue(rB, 16, UKPrVrBPDV_Lag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                            excel_frm.EpSheets[0].AddColumnValue(rB, 17, UKmarzaLag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                            // Each finished group is added into the grand totals and its sums
                            // reset, so no row is counted twice.
                            KTNFVred_Nab += UKNFVred_Nab;
                            UKNFVred_Nab = 0;
                            KTNAVred_Nab += UKNAVred_Nab;
                            UKNAVred_Nab = 0;
                            KTUPDV_Nab += UKUPDV_Nab;
                            UKUPDV_Nab = 0;
                            KTPrVrBPDV_Nab += UKPrVrBPDV_Nab;
                            UKPrVrBPDV_Nab = 0;
                            KTNAVred_Pr += UKNAVred_Pr;
                            UKNAVred_Pr = 0;
                            KTPrVrBPDV_Pr += UKPrVrBPDV_Pr;
                            UKPrVrBPDV_Pr = 0;
                            KTNAVred_Lag += UKNAVred_Lag;
                            UKNAVred_Lag = 0;
                            KTPrVrBPDV_Lag += UKPrVrBPDV_Lag;
                            UKPrVrBPDV_Lag = 0;
                        }
                        // Trace with rows sorted by code A, A, B. Row 1 opens A: caption on 12,
                        // detail on 13. Row 2 writes detail on 14. Row 3 flushes A's sums onto row
                        // 12, opens B with its caption on 15 and detail on 16. After the loop, B's
                        // sums go onto 15 and TOTAL lands on 17.
                        grupa = DajGroupName(dr, grupisiPoljeIzDataTabele);
                        grupisi = dr[grupisiPoljeIzDataTabele].ToString();
                        excel_frm.EpSheets[0].AddColumnValue(red, 2, grupa, BibliotekaKlasa.Kolekcije.ExcelObjectType.UTF8_String, true);
                        // rB remembers this caption row for the subtotals, and red moves down to
                        // the first detail row.
                        rB = red;
                        red++;
                    }
                }
                // Quantities are read for every column only in analytic mode. Cumulative rows
                // export no quantity columns, which is why columns 5, 10 and 14 are skipped below.
                if (RbtnAnART.Checked == true)
                {
                    // Missing or non-numeric cells are converted by AspToDecimal before any
                    // arithmetic.
                    Kolicina_Nab = AspExt.AspToDecimal(dr["Kolicina_Nab"]);
                    Kolicina_Pr = AspExt.AspToDecimal(dr["Kolicina_Pr"]);
                    Kolicina_Lag = AspExt.AspToDecimal(dr["Kolicina_Lag"]);
                }
                else//ako je kumulativno, samo tekuca kolicina
                {
                    Kolicina_Lag = AspExt.AspToDecimal(dr["Kolicina_Lag"]);
                }
                NFVred_Nab = AspExt.AspToDecimal(dr["NFVred_Nab"]);
                NAVred_Nab = AspExt.AspToDecimal(dr["NAVred_Nab"]);
                UPDV_Nab = AspExt.AspToDecimal(dr["UPDV_Nab"]);
                PrVrBPDV_Nab = AspExt.AspToDecimal(dr["PrVrBPDV_Nab"]);
                NAVred_Pr = AspExt.AspToDecimal(dr["NAVred_Pr"]);
                PrVrBPDV_Pr = AspExt.AspToDecimal(dr["PrVrBPDV_Pr"]);
                // Margin is the sales value above its base, as a percentage of that base. Base 80
                // and value 100 give 100*(100-80)/80 = 25. A zero base gives 0 instead of dividing
                // by zero.
                marzaPr = (NAVred_Pr == 0 ? 0 : (100 * (PrVrBPDV_Pr - NAVred_Pr)) / NAVred_Pr);
                NAVred_Lag = AspExt.AspToDecimal(dr["NAVred_Lag"]);
                PrVrBPDV_Lag = AspExt.AspToDecimal(dr["PrVrBPDV_Lag"]);
                // The stock margin uses the same formula on the stock values, with the same
                // zero-base rule.
                marzaLag = (NAVred_Lag == 0 ? 0 : (100 * (PrVrBPDV_Lag - NAVred_Lag)) / NAVred_Lag);

                if (RbtnAnART.Checked == true)
                {
                    // Analytic rows always show the article, even when grouped by goods group or
                    // supplier. The grouping entity appears only in the caption rows above each
                    // block.
                    excel_frm.EpSheets[0].AddColumnValue(red, 1, dr["sifra_artikal"].ToString(), BibliotekaKlasa.Kolekcije.ExcelObjectType.UTF8_String, BibliotekaKlasa.Kolekcije.DetaljniRed.alignLeft);
                    excel_frm.EpSheets[0].AddColumnValue(red, 2, dr["naziv_artikal"].ToString(), BibliotekaKlasa.Kolekcije.ExcelObjectType.UTF8_String, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 3, dr["JME"].ToString(), BibliotekaKlasa.Kolekcije.ExcelObjectType.tekst, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 4, dr["fabricki_broj"].ToString(), BibliotekaKlasa.Kolekcije.ExcelObjectType.UTF8_String, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 5, Kolicina_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 6, NFVred_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 7, NAVred_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 8, UPDV_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 9, PrVrBPDV_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 10, Kolicina_Pr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 11, NAVred_Pr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 12, PrVrBPDV_Pr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 13, marzaPr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 14, Kolicina_Lag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 15, NAVred_Lag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 16, PrVrBPDV_Lag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 17, marzaLag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                }
                else
                {
                    // Cumulative rows show the entity chosen by the grouping buttons and skip
                    // columns 3, 4, 5, 10 and 14, so the unit, serial number and quantities are
                    // left blank.
                    excel_frm.EpSheets[0].AddColumnValue(red, 1, DajSifru(dr), BibliotekaKlasa.Kolekcije.ExcelObjectType.UTF8_String, BibliotekaKlasa.Kolekcije.DetaljniRed.alignLeft);
                    excel_frm.EpSheets[0].AddColumnValue(red, 2, DajNaziv(dr), BibliotekaKlasa.Kolekcije.ExcelObjectType.UTF8_String, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 6, NFVred_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 7, NAVred_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 8, UPDV_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 9, PrVrBPDV_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 11, NAVred_Pr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 12, PrVrBPDV_Pr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 13, marzaPr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 15, NAVred_Lag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 16, PrVrBPDV_Lag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                    excel_frm.EpSheets[0].AddColumnValue(red, 17, marzaLag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, BibliotekaKlasa.Kolekcije.DetaljniRed.border);
                }
                //dodaj u total grupe
                if (prikaziAuto)
                {
                    // Margins are not summed; each group margin is recomputed from these sums when
                    // the group is flushed.
                    UKNFVred_Nab += NFVred_Nab;
                    UKNAVred_Nab += NAVred_Nab;
                    UKUPDV_Nab += UPDV_Nab;
                    UKPrVrBPDV_Nab += PrVrBPDV_Nab;
                    UKNAVred_Pr += NAVred_Pr;
                    UKPrVrBPDV_Pr += PrVrBPDV_Pr;
                    UKNAVred_Lag += NAVred_Lag;
                    UKPrVrBPDV_Lag += PrVrBPDV_Lag;
                }
                else
                {
                    // Without group rows, each row's values go straight into the grand totals, so
                    // the TOTAL row equals the sum of all detail rows.
                    KTNFVred_Nab += NFVred_Nab;
                    KTNAVred_Nab += NAVred_Nab;
                    KTUPDV_Nab += UPDV_Nab;
                    KTPrVrBPDV_Nab += PrVrBPDV_Nab;
                    KTNAVred_Pr += NAVred_Pr;
                    KTPrVrBPDV_Pr += PrVrBPDV_Pr;
                    KTNAVred_Lag += NAVred_Lag;
                    KTPrVrBPDV_Lag += PrVrBPDV_Lag;
                }
                // red moves down after every detail row, so the next caption, detail or TOTAL row
                // lands directly below.
                red++;
            }
            //upis Grupa
            if (prikaziAuto)
            {
                // Flushes the last group, which no later change of code closed. Izvestaj passes at
                // least one row, so rB points at a real caption row here.
                UKmarzaPr = (UKNAVred_Pr == 0 ? 0 : (100 * (UKPrVrBPDV_Pr - UKNAVred_Pr)) / UKNAVred_Pr);
                UKmarzaLag = (UKNAVred_Lag == 0 ? 0 : (100 * (UKPrVrBPDV_Lag - UKNAVred_Lag)) / UKNAVred_Lag);
                excel_frm.EpSheets[0].AddColumnValue(rB, 6, UKNFVred_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(rB, 7, UKNAVred_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(rB, 8, UKUPDV_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(rB, 9, UKPrVrBPDV_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(rB, 11, UKNAVred_Pr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(rB, 12, UKPrVrBPDV_Pr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(rB, 13, UKmarzaPr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(rB, 15, UKNAVred_Lag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(rB, 16, UKPrVrBPDV_Lag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(rB, 17, UKmarzaLag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                KTNFVred_Nab += UKNFVred_Nab;
                UKNFVred_Nab = 0;
                KTNAVred_Nab += UKNAVred_Nab;
                UKNAVred_Nab = 0;
                KTUPDV_Nab += UKUPDV_Nab;
                UKUPDV_Nab = 0;
                KTPrVrBPDV_Nab += UKPrVrBPDV_Nab;
                UKPrVrBPDV_Nab = 0;
                KTNAVred_Pr += UKNAVred_Pr;
                UKNAVred_Pr = 0;
                KTPrVrBPDV_Pr += UKPrVrBPDV_Pr;
                UKPrVrBPDV_Pr = 0;
                KTNAVred_Lag += UKNAVred_Lag;
                UKNAVred_Lag = 0;
                KTPrVrBPDV_Lag += UKPrVrBPDV_Lag;
                UKPrVrBPDV_Lag = 0;
            }
            if (RbtnAnART.Checked == true)
            {
                // The total margins come from the summed values, not from averaging the row
                // margins. Bases of 80 and 20 with values 100 and 20 give 100*(120-100)/100 = 20.
                // Averaging the rows would give 12.5.
                KTmarzaPr = (KTNAVred_Pr == 0 ? 0 : (100 * (KTPrVrBPDV_Pr - KTNAVred_Pr)) / KTNAVred_Pr);
                KTmarzaLag = (KTNAVred_Lag == 0 ? 0 : (100 * (KTPrVrBPDV_Lag - KTNAVred_Lag)) / KTNAVred_Lag);
                // The TOTAL row goes on red, the first row after the last detail row, in both view
                // modes.
                excel_frm.EpSheets[0].AddColumnValue(red, 2, "TOTAL:", BibliotekaKlasa.Kolekcije.ExcelObjectType.UTF8_String, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 6, KTNFVred_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 7, KTNAVred_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 8, KTUPDV_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 9, KTPrVrBPDV_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 11, KTNAVred_Pr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 12, KTPrVrBPDV_Pr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 13, KTmarzaPr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 15, KTNAVred_Lag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 16, KTPrVrBPDV_Lag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 17, KTmarzaLag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
            }
            else
            {
                KTmarzaPr = (KTNAVred_Pr == 0 ? 0 : (100 * (KTPrVrBPDV_Pr - KTNAVred_Pr)) / KTNAVred_Pr);
                KTmarzaLag = (KTNAVred_Lag == 0 ? 0 : (100 * (KTPrVrBPDV_Lag - KTNAVred_Lag)) / KTNAVred_Lag);
                excel_frm.EpSheets[0].AddColumnValue(red, 2, "TOTAL:", BibliotekaKlasa.Kolekcije.ExcelObjectType.UTF8_String, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 6, KTNFVred_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 7, KTNAVred_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 8, KTUPDV_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 9, KTPrVrBPDV_Nab, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 11, KTNAVred_Pr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 12, KTPrVrBPDV_Pr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 13, KTmarzaPr, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 15, KTNAVred_Lag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 16, KTPrVrBPDV_Lag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
                excel_frm.EpSheets[0].AddColumnValue(red, 17, KTmarzaLag, BibliotekaKlasa.Kolekcije.ExcelObjectType.decimal_4_prikaz, true);
            }
            try
            {
                // A failure to open the document is reported with the exception text and not
                // thrown further, so the form stays open.
                excel_frm.ShowExcelDokument();
            }
            catch (Exception ex)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
            }
        }

        /// <summary>
        /// With sta set to 1 the data is exported to Excel. Any other value only checks that rows
        /// exist. The grids are emptied either way.
        /// </summary>
        private int Izvestaj(int sta)
        {
            // The wait indicator is shown before the query runs, because the procedure call below
            // is synchronous.
            molimSacekajte1.Visible = true;
            System.Data.DataTable dtPrim2 = new System.Data.DataTable();
            // Unbinding the grids keeps the screen from showing results that no longer match the
            // export being produced.
            this.DGV.DataSource = null;
            this.DGV_TOTAL.DataSource = null;
            string zahtev = "sp_RptPregledNabavkeProdajeILagera365";
            // These 15 parameters must match, in name and meaning, the list built in the
            // CustomProcedure handler. Both paths call the same procedure, so the grid and the
            // Excel export stay consistent only while the two lists agree.
            object[,] param = new object[15,2];
            // Company, language and user identify the caller and match the first three entries of
            // the grid path's list.
            param[0, 0] = "@sifra_preduzeca"; param[0, 1] = Europos.Init.AktivnoPreduzece.Sifra;
            param[1, 0] = "@jezik_id"; param[1, 1] = Europos.Init.AktivanJezik.ID;
            param[2, 0] = "@kor_id"; param[2, 1] = Europos.Init.AktivanKorisnik.ID;
            // A missing start or end date is sent as DBNull. ExportExcel still reads both through
            // DT.Value for its title.
            param[3, 0] = "@datum_od"; param[3, 1] = tbDatumOd_FLT.DT.HasValue == false ? (object)System.Convert.DBNull : tbDatumOd_FLT.DT.Value.Date;
            param[4, 0] = "@datum_do"; param[4, 1] = tbDatumDo_FLT.DT.HasValue == false ? (object)System.Convert.DBNull : tbDatumDo_FLT.DT.Value.Date;
            param[5, 0] = "@datum_Lager"; param[5, 1] = TbDatum.DT.Value.Date;
            // With all org units selected, the table from Class1.zzGetTabela0 is sent instead of
            // the picker's selection table.
            param[6, 0] = "@OrgJed"; param[6, 1] = MS_OJ_FLT.EpH_SelectAll ? Class1.zzGetTabela0() : MS_OJ_FLT.SELECTED_IDs_DT_0;
            // The type selection table is sent as is, whether or not "all" is on.
            param[7, 0] = "@VrstaOJ"; param[7, 1] = MS_VrstaOJ_FLT.SELECTED_IDs_DT_0;
            // A hidden or "all" picker sends 0, and otherwise the ID of the picker's current item.
            // In supplier grouping the goods-group picker is hidden, so @Fk_RG is 0 whatever it
            // held before.
            param[8, 0] = "@Fk_RG"; param[8, 1] = MS_RG_FLT.Visible ? (MS_RG_FLT.EpH_SelectAll ? 0 : MS_RG_FLT.CUSTOM_PODATAK.ID) : 0;
            // The supplier picker is visible only in supplier grouping, so every other grouping
            // sends 0 here.
            param[9, 0] = "@Fk_Dobavljaca"; param[9, 1] = MS_Partner_FLT.Visible ? (MS_Partner_FLT.EpH_SelectAll ? 0 : MS_Partner_FLT.CUSTOM_PODATAK.ID) : 0;
            // The article picker is visible only in article grouping. Elsewhere @Fk_Artikal is 0.
            param[10, 0] = "@Fk_Artikal"; param[10, 1] = MS_Artikal_FLT.Visible ? (MS_Artikal_FLT.EpH_SelectAll ? 0 : MS_Artikal_FLT.CUSTOM_PODATAK.ID) : 0;
            // 0, 1 or 2 from vratigrupisano, the same code that chose the grid layout.
            param[11, 0] = "@grupisano"; param[11, 1] = vratigrupisano();
            // Analytic mode sends 0 and cumulative mode sends 1.
            param[12, 0] = "@Model"; param[12, 1] = RbtnAnART.Checked ? 0 : 1;
            // Supplier grouping sends 0. Every other grouping sends the article-kind picker's
            // static item, even when that picker is hidden.
            param[13, 0] = "@Fk_ST_22"; param[13, 1] = RbtnDOB.Checked ? 0 : MS_ST_22_FLT.STATICNA_STAVKA.Fk_stat_Stavke;
            // RbtnNabDOB checked sends 0, and anything else sends 1.
            param[14, 0] = "@KojaNabavka"; param[14, 1] = RbtnNabDOB.Checked ? 0 : 1;
            // Runs synchronously with the same database and procedure as the grid path, so the
            // export reflects the filters at the moment of the click.
            EpControls.Data.DataSetErrorInfo dsPrim = EpControls.Data.epDataObjects.KreirajDatasetErrorInfoPodaci(zahtev, param, false, false, "Hubie");
            // An empty result shows an info message and ends here, so ExportExcel never receives
            // an empty table.
            if (dsPrim.Tables[0].Rows.Count < 1)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(2));
                molimSacekajte1.Visible = false;
                return 1;
            }
            // The table is renamed and copied before export, so ExportExcel works on its own copy
            // of the rows.
            dsPrim.Tables[0].TableName = "sp_RptPregledNabavkeProdajeILagera365";
            // Copy detaches the rows from dsPrim, so the export iterates its own table.
            dtPrim2 = dsPrim.Tables[0].Copy();
            // Returns 1 when there is no data or after an Excel export, and 0 otherwise. The wait
            // indicator is hidden only on the paths that return 1.
            if (sta == 1)
            {
                ExportExcel(dtPrim2);
                molimSacekajte1.Visible = false;
                return 1;
            }
            else return 0;
        }

        /// <summary>
        /// The return value is not used. The message about an empty result has already been shown
        /// inside Izvestaj.
        /// </summary>
        private void Button_TempExcel_Click(object sender, EventArgs e)
        {
            // Export is always requested, so the data is either written to Excel or the
            // empty-result message is shown.
            int uspesnost = Izvestaj(1);
        }

        #endregion

        /// <summary>
        /// Changing org-unit types clears the org-unit picker, so no unit can stay selected that
        /// falls outside the chosen types.
        /// </summary>
        private void MS_VrstaOJ_FLT_EpSelectionChangeCommittedCheckedListBoxMS(object sender, evveVel.EpH_CheckedListBoxMS_SelectionChangeCommittedEventArgs e)
        {
            // Clearing the org-unit picker after a committed type change forces a fresh choice
            // among units of the new types.
            MS_OJ_FLT.EpH_AnulirajKontrolu();
        }

        /// <summary>
        /// Toggling "all types" also clears the org-unit picker, for the same reason.
        /// </summary>
        private void MS_VrstaOJ_FLT_EpH_CheckedListBoxMSEpSelectAllChekedChange(object sender, evveVel.EpH_CheckedListBoxMSEpSelectAllEventArgs e)
        {
            // Runs on the "all" toggle, which changes the type filter without committing a
            // selection change, so the org-unit picker is cleared here too.
            MS_OJ_FLT.EpH_AnulirajKontrolu();
        }
    }

}
