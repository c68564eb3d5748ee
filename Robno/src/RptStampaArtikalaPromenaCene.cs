/*
 * Shows a Crystal report built from a DataSet handed in by the caller, with company data and
 * translated captions written into the report's formula fields. The public SifraOJ, NazivOJ and
 * BrDok fields are read only when the report is built, so a caller sets them before the form
 * loads. Form load and the preview button both run Izvestaj, which builds a new report object and
 * gives it to the viewer. The print button then prints that same object through the print dialog
 * of the button strip.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stampa = StampeDokumenata.Robno;
using BazneKlase;
using BazneKlase.OpstaTrgovina;
using BazneKlase.EpUtil;
using evveVel;
using Europos;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    public partial class RptStampaArtikalaPromenaCene : EpRptForm
    {
        private string StoredProcedureKatalog = "";
        private CrystalDecisions.CrystalReports.Engine.ReportClass xReport = null;
        /// <summary>
        /// Organizational unit code and name, printed together in the header as '[code] name'.
        /// BrDok goes to lex9.
        /// </summary>
        public int SifraOJ = 0;
        public string NazivOJ = String.Empty;
        public Int64 BrDok = 0;
        DataSet ds = new DataSet();

        public RptStampaArtikalaPromenaCene()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With the parameterless constructor the DataSet stays empty, so Izvestaj shows message
        /// "2" and stops.
        /// </summary>
        public RptStampaArtikalaPromenaCene(DataSet ds1)
        {
            InitializeComponent();
            ds = ds1;
        }

        /// <summary>
        /// Sets the captions from multilingual text keys, then builds the report at once so it
        /// shows without pressing preview.
        /// </summary>
        private void RptPutniNalozi_Load(object sender, EventArgs e)
        {
            // Postavljanje multilinga na nivou forme
            this.Text = BazneFunkcije.bfMojCaption("6260");
            // Tooltip
            EpToolTip.SetToolTip(wPrintSelection1, BazneFunkcije.bfMojCaption("5307"));
            EpToolTip.SetToolTip(wPrintButtons1.wButton1, BazneFunkcije.bfMojCaption("5128"));
            EpToolTip.SetToolTip(wPrintButtons1.wButton2, BazneFunkcije.bfMojCaption("5129"));
            EpToolTip.SetToolTip(wPrintButtons1.wButton3, BazneFunkcije.bfMojCaption("5130"));
            // Punjenje liste za estampu
            Izvestaj();
        }

        private void wPrintButtons1_WPrintButtonsPreviewClick(object sender, RControls.UI.Controls.WPrintButtons.WPrintButtons.WPrintButtonsPreviewEventArgs e)
        {
            // Clears the viewer first so the old report is detached before Izvestaj assigns a new
            // one.
            crystalReportViewer1.ReportSource = null;
            Izvestaj();
        }

        private void Izvestaj()
        {
            molimSacekajte1.Visible = true;

            // A missing table and an empty first table end the same way: the wait indicator is
            // hidden, message "2" is shown and no report is built.
            if (ds.Tables.Count < 1)
            {
                molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
                return;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
                return;
            }
            // The report binds its data by table name, so the first table is renamed to the name
            // the report definition uses before SetDataSource.
            ds.Tables[0].TableName = "sp_ImportZalihaStavkaDok_XML";

            try
            {
                xReport = null;
                xReport = new Robno.RptForme.Reports.rImportFakturaXML();
                xReport.SetDataSource(ds);

                // Each value is passed as a single-quoted string literal, so free text goes
                // through FormulaTekst to escape any embedded quotes.
                xReport.DataDefinition.FormulaFields["lex1"].Text = "'" + FormulaTekst(Setuj.pNazivAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex2"].Text = "'" + FormulaTekst(Setuj.pAdresaAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex3"].Text = "'" + FormulaTekst(Setuj.pMestoAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex4"].Text = "'" + Setuj.pPoslovnaGodina + "'";

                xReport.DataDefinition.FormulaFields["lex5"].Text = "'" + BazneFunkcije.bfRptCaption("6260", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex6"].Text = "'" + BazneFunkcije.bfRptCaption("142", wPrintSelection1.LanguageID) + ":'";
                // With SifraOJ 12 and NazivOJ "Centar", this sets the formula to '[12] Centar'.
                xReport.DataDefinition.FormulaFields["lex7"].Text = "'[" + SifraOJ + "] " + FormulaTekst(NazivOJ) + "'";
                xReport.DataDefinition.FormulaFields["lex8"].Text = "'" + BazneFunkcije.bfRptCaption("151", wPrintSelection1.LanguageID) + ":'";
                xReport.DataDefinition.FormulaFields["lex9"].Text = "'" + BrDok + "'";
                xReport.DataDefinition.FormulaFields["lex10"].Text = "'" + BazneFunkcije.bfRptCaption("25", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex11"].Text = "'" + BazneFunkcije.bfRptCaption("397", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex12"].Text = "'" + BazneFunkcije.bfRptCaption("1339", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex13"].Text = "'" + BazneFunkcije.bfRptCaption("1340", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex14"].Text = "'" + BazneFunkcije.bfRptCaption("1521", wPrintSelection1.LanguageID) + "'";
                // These four fields are addressed by position, so they depend on the order of
                // formula fields in the report definition.
                xReport.DataDefinition.FormulaFields[36].Text = "'" + BazneFunkcije.bfRptCaption("107", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields[37].Text = "'" + Setuj.pSifraUsera + "'";
                xReport.DataDefinition.FormulaFields[38].Text = "'" + BazneFunkcije.bfRptCaption("105", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields[39].Text = "'" + BazneFunkcije.bfRptCaption("2264", wPrintSelection1.LanguageID) + "'";

                crystalReportViewer1.ReportSource = xReport;
                crystalReportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // Any error while building the report is only shown as a message. After a preview
                // click the viewer is left with no report.
                PorukaDlg.PrikaziInfoPoruku(ex.Message);
            }
            finally
            {
                // The early returns above hide the wait indicator themselves; this finally block
                // hides it once the try block has started.
                ds.Dispose();
                molimSacekajte1.Visible = false;
            }
        }

        /// <summary>
        /// Doubles each single quote so the text fits inside a single-quoted formula literal: a'b
        /// becomes a''b. A null input returns null, and the concatenation then gives the empty
        /// literal ''.
        /// </summary>
        private static string FormulaTekst(string tekst)
        {
            return tekst?.Replace("'", "''");
        }

        private void wPrintButtons1_WPrintButtonsPrintClick(object sender, RControls.UI.Controls.WPrintButtons.WPrintButtons.WPrintButtonsPrintEventArgs e)
        {
            // Printing needs a report already shown in the viewer, and it prints xReport, the
            // object last assigned to the viewer.
            if (crystalReportViewer1.ReportSource != null)
            {
                // Forces portrait and gives the dialog the same PrinterSettings object, so the
                // choices made in the dialog are read back below.
                wPrintButtons1.PrinterSettings.DefaultPageSettings.Landscape = false;
                wPrintButtons1.printDialog1.PrinterSettings = wPrintButtons1.PrinterSettings;
                DialogResult result = wPrintButtons1.printDialog1.ShowDialog(this);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    xReport.PrintOptions.PrinterName = wPrintButtons1.PrinterSettings.PrinterName;
                    // Copies is cast to int, collation is turned off, and the page range is the
                    // one chosen in the dialog.
                    xReport.PrintToPrinter((int)wPrintButtons1.PrinterSettings.Copies, false, wPrintButtons1.PrinterSettings.FromPage, wPrintButtons1.PrinterSettings.ToPage);
                }
            }
            else
            {
                EpMessageBox.Show(BazneFunkcije.dajTextPoruke("4"), "Morate generisati izveštaj na taster EKRAN !", true, EpMessageBoxType.Warning, EpMessageBoxIcon.Warning);
            }
        }
    }
}
