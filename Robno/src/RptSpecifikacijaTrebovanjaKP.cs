/*
 * Runs a one-day report for a chosen organisational unit on top of the shared report form. The
 * base form drives it through the events attached in InitializeComponent: default filter values,
 * filter validation, the stored-procedure name and parameters, column rebuilding after data
 * arrives, grouping aggregates and export headers. The Do date and the unit picker are the shared
 * state. They feed both the procedure parameters and the export title.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BibliotekaKlasa;
using BibliotekaKlasa.Klase;
using evveVel;
using static Europos.Init;
using Europos.Kontroleri;
using BazneKlase;
using Europos.Klase;
namespace Robno
{
    public partial class RptSpecifikacijaTrebovanjaKP : evveVel.EpH_ReportFormaBase
    {
        private EpDGV_TextBoxColumn kDGV_Sifra = null;
        private EpDGV_TextBoxColumn kDGV_Naziv = null;
        private EpDGV_TextBoxColumn kDGV_FkOrgJed = null;
        private EpDGV_TextBoxColumn kDGV_Datum = null;
        private EpDGV_TextBoxColumn kDGV_BrojStavki = null;

        public RptSpecifikacijaTrebovanjaKP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the title and initial focus. When configuration value 7586 is not empty, it also
        /// preselects the unit picker with that value.
        /// </summary>
        private void RptSpecifikacijaTrebovanjaKP_EpSetFormObjects(object sender, EpH_ReportFormaBase_SetFormObjectsEventArgs e)
        {

            e.EpNaslovForme = this.GetTextLekseme(12558);
            e.EpActiveControl = this.tbDatumOd_FLT;

            if (BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(7586) != "")
            {
              this.MS_OJ_FLT.EpH_SetObjectValue(BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(7586));

            }

        }

        private void RptSpecifikacijaTrebovanjaKP_EpH_ReportFormaBase_CustomProcedure(object sender, EpH_ReportFormaBase_CustomProcedureEventArgs e)
        {

            DGV.DataSource = null;
            DGV_TOTAL.DataSource = null;


            e.XProceduraZaReport = "sp_RptSpecifikacijaTrebovanjaKP";
            // Both date parameters take the single Do date, which matches the one-day filter set
            // in InitializeComponent, so the procedure gets a range of one day. An empty date is
            // sent as DBNull. @Sifra_OJ is 0 when all units are selected, and otherwise it is the
            // picked unit's code converted to an integer.
            e.XParametriProcedureZaReport = new object[,] 
			{
				{"@sifra_preduzeca",AktivnoPreduzece.Sifra},
				{"@jezik_id",AktivanJezik.ID},
				{"@datum1",this.tbDatumDo_FLT.DT.HasValue ? this.tbDatumDo_FLT.DT.Value.Date: (object)DBNull.Value},
				{"@datum2", this.tbDatumDo_FLT.DT.HasValue ? this.tbDatumDo_FLT.DT.Value.Date: (object)DBNull.Value},
                {"@Sifra_OJ",this.MS_OJ_FLT.EpH_SelectAll ? 0 :BibliotekaKlasa.AspExt.AspToInt32( this.MS_OJ_FLT.CUSTOM_PODATAK.Sifra) }
			};

        }


        private void RptSpecifikacijaTrebovanjaKP_EpH_ReportFormaBase_FormatDgv(object sender, EpH_ReportFormaBase_FormatDgvEventArgs e)
        {

            FormatDGV();
        }

        /// <summary>
        /// Clears and rebuilds the grid columns on each call, so repeated calls do not add
        /// duplicates. Fk_OrgJed stays bound but hidden, and Naziv becomes the fill column. The
        /// layout component is applied last, so it gets the new column set.
        /// </summary>
        private void FormatDGV()
        {
            DGV.Columns.Clear();

            this.kDGV_FkOrgJed = new EpDGV_TextBoxColumn(this.GetTextLekseme(2373), 60, false, "Fk_OrgJed");
            this.kDGV_FkOrgJed.Visible = false;

            this.kDGV_Sifra = new EpDGV_TextBoxColumn(this.GetTextLekseme(13206), 80, false, "Sifra");
            this.kDGV_Naziv = new EpDGV_TextBoxColumn(this.GetTextLekseme(26), 100, true, "Naziv");
            this.kDGV_Datum = new EpDGV_TextBoxColumn(this.GetTextLekseme(15649), 60, false, "KP_Datum1");
            this.kDGV_BrojStavki = new EpDGV_TextBoxColumn(this.GetTextLekseme(7054), 60, false, "BrojStavki");

            DGV.Columns.AddRange(this.kDGV_FkOrgJed, this.kDGV_Sifra, this.kDGV_Naziv, this.kDGV_Datum, this.kDGV_BrojStavki);
           
            DGV.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
            DGV.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);
            EpH_FillColumn = kDGV_Naziv;

            LAYOUT.EpH_SetDGVColumns(DGV);
      
            
        }
        /// <summary>
        /// Turns select-all off and sets both dates two days ahead, so a report opened on a Monday
        /// defaults to Wednesday.
        /// </summary>
        private void RptSpecifikacijaTrebovanjaKP_EpH_SetDefaultFilter(object sender, EpH_ReportFormaBase_SetDefaultFilterEventArgs e)
        {
            this.MS_OJ_FLT.EpH_SelectAll = false;
            DateTime XDTPocetak = DateTime.Today.AddDays(2);
            this.tbDatumOd_FLT.SetObjectValue(XDTPocetak);
            this.tbDatumDo_FLT.SetObjectValue(XDTPocetak);
        }
        /// <summary>
        /// Checks the picker only when it is visible and select-all is off. If no rows are
        /// selected, the text of lexeme 10891 is appended on its own line and the picker is
        /// flagged.
        /// </summary>
        private void RptSpecifikacijaTrebovanjaKP_EpH_ProveriFilter(object sender, EpH_ReportFormaBase_ProveriFilterEventArgs e)
        {
            if (this.MS_OJ_FLT.Visible)
            {
                if (!this.MS_OJ_FLT.EpH_SelectAll)
                {
                    if (!(this.MS_OJ_FLT.SELECTED_IDs_DT_0.Rows.Count > 0))
                    {
                        e.XChildFormErrorMessages = e.XChildFormErrorMessages + this.GetTextLekseme(10891) + "\n";
                        e.XCONTROLS_WITH_ERROR.Add(this.MS_OJ_FLT);
                    }
                }
            }


            
           

        }
        /// <summary>
        /// Adds a sum of BrojStavki to the grouping list, shown on a lighter shade of the given
        /// colour.
        /// </summary>
        private void GRUPISANJE_EpCreateGroupingList(object sender, EpGrupisanjeItemListEventArgs e)
        {

            string hex = "#F4FDAF";
            e.GROUPING_LIST.AGGRGATE_ITEMS.Add(new EpAggregateItem(
                    "BrojStavki",
                    EpAggregationType.Sum,
                    EpAggregationDataType.Float,
                    0,
                    3,
                    true,
                    System.Windows.Forms.ControlPaint.Light(System.Drawing.ColorTranslator.FromHtml(hex))
            ));


        }
        private void GRUPISANJE_EpCreateAlternateColumnsList(object sender, EpAlternateColumnsListEventArgs e)
        {



        }

        /// <summary>
        /// EpH_SetTotal runs only after the columns have been rebuilt for the newly filled data.
        /// </summary>
        private void RptSpecifikacijaTrebovanjaKP_EpH_ReportFormaBase_AfterFillDataSet(object sender, EpH_ReportFormaBase_AfterFillDataSetEventArgs e)
        {
            this.FormatDGV();
            this.EpH_SetTotal();

        }

        private void MS_Partner_FLT_EpValidate_MS_BWS(object sender, EpH_AutoCompletePickerMS_BWS_ValidateEventArgs e)
        {

            if (!this.DesignMode)
            {
                DGV.DataSource = null;
                DGV_TOTAL.DataSource = null;


                this.FormatDGV();
            }
        }




        /// <summary>
        /// Shows the wait indicator, then names both the sheet and the file after the form caption.
        /// </summary>
        private void EXPORT_EpH_StartExport(object sender, EpH_StartExportEventArgs e)
        {
            molimSacekajte1.Visible = true;

            e.EpH_SHEET_NAME = this.Text;
            e.EpH_FILE_NAME = this.Text;
            try
            {
                // When row grouping is active, the groups are expanded before their grouped-row
                // list is handed to the export.
                if (GRUPISANJE.BEZ_GRUPISANJA_REDOVA == false)
                {
                    GRUPISANJE.XGRC.EXPAND = true;

                    e.EpH_GROUP_ROW_ITEM_LIST = GRUPISANJE.XGRC.GROUPED_ROWS_ITEM_LIST;
                }

            }
            catch
            {

            }


            e.EpH_RowZaglavljaHeight = 19;
            e.EpH_BrojRedovaZaglavlja = EpH_HEADERS.EpH_DGV_HeaderRowsCount;
            e.EpH_DGV = this.DGV;//bez ovoga ce izgledati glupo jer nema datagrid kolona


            // The "Od" date is set to match "Do" before building the header, so both placeholders
            // in the title show the same day; an empty date shows as blank.
            this.tbDatumOd_FLT.SetObjectValue(tbDatumDo_FLT.DT);
            string XDatumNasl = tbDatumOd_FLT.DT.HasValue ? tbDatumOd_FLT.DT.Value.Date.ToShortDateString() : "";
            string XNaslRow2 = EpH_GetLexJezikID(15290).EpH_ToStringReplaceChar("{0}", XDatumNasl).EpH_ToStringReplaceChar("{1}", XDatumNasl);
            // Drops the first header row and appends the date title at the end of the list, not at
            // the top.
            e.EpH_REDOVI_ZAGLAVLJA.RemoveAt(0);
            e.EpH_REDOVI_ZAGLAVLJA.Add(XNaslRow2);

        }


    }
}
