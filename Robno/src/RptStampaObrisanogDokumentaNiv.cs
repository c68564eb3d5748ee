/*
 * Builds a Crystal report from the line items of a deleted document, passed in as a DataTable,
 * then previews it and prints it. On load the form sets its caption and calls the preview handler,
 * which runs Izvestaj. Izvestaj puts the table in a temporary DataSet and binds it to a new
 * report. It fills the report's formula fields with company data, localized captions and the
 * document's own values, then shows the report in the viewer. The print handler reuses the report
 * already in the viewer, or builds it first, then asks for a printer and sends the report there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RControls.UI.Controls.WPrintButtonsVertical;

namespace Robno
{
    public partial class RptStampaObrisanogDokumentaNiv : evveVel.EpRptForm
    {
        /// <summary>
        /// Holds the report from the last call to Izvestaj; printing sends this object to the
        /// printer, so it must have been built first.
        /// </summary>
        CrystalDecisions.CrystalReports.Engine.ReportClass xReport = null;
        public string OrgJedinica;
        private string VrstaDok;
        private long BrojDok;
        private string Analitika;
        private string Operater;
        private DataTable tabelaStavke;

        /// <summary>
        /// A null value passes through as null, and concatenating null with the surrounding quotes
        /// gives '' as the formula text, an empty string literal; so an OrgJedinica left unset
        /// prints blank rather than failing.
        /// </summary>
        private static string FormulaTekst(string tekst)
        {
            return tekst?.Replace("'", "''");
        }

        
        public RptStampaObrisanogDokumentaNiv()
        {
            InitializeComponent();
        }
        public RptStampaObrisanogDokumentaNiv(string vrsta_dok, long broj_dok, string analitika,string operater, DataTable stavke)
            : this()
        {
            this.VrstaDok = vrsta_dok;
            this.BrojDok = broj_dok;
            this.Analitika = analitika;
            this.Operater = operater;
            this.tabelaStavke = stavke;
            // DataTable is a reference type, so this renames the caller's own table object, and
            // that name is what it carries when Izvestaj adds it to a DataSet.
            tabelaStavke.TableName = "StavkeObrisanogDokNiv";
        }
              
        /// <summary>
        /// Returns 0 when the report was built and shown, and 1 when building threw, after the
        /// error message has been shown; the viewer is cleared first, so on failure it stays empty.
        /// </summary>
        private int Izvestaj()
        {
            this.crystalReportViewer1.ReportSource = null;
            molimSacekajte1.Visible = true;
            
            DataSet D1 = new DataSet();
            // A DataTable can belong to only one DataSet at a time, so the table is added here and
            // removed again in finally, letting every later call add it to a fresh DataSet.
            D1.Tables.Add(tabelaStavke);

            try
            {
                xReport = new Robno.RptForme.Reports.rStampaObrisanogDokumentaNiv();
                // Formula texts are Crystal string literals built by wrapping values in single
                // quotes; a single quote inside a name is doubled, as the literal needs.
                xReport.SetDataSource(D1);
                xReport.DataDefinition.FormulaFields["lex1"].Text = "'" + FormulaTekst(BazneKlase.Setuj.pNazivAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex2"].Text = "'" + FormulaTekst(BazneKlase.Setuj.pAdresaAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex3"].Text = "'" + FormulaTekst(BazneKlase.Setuj.pMestoAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex4"].Text = "'" + BazneKlase.Setuj.pPoslovnaGodina + "'"; 
                
                xReport.DataDefinition.FormulaFields["lex5"].Text = "'---  " + BazneKlase.BazneFunkcije.bfRptCaption("7449", this.wPrintSelection1.LanguageID).ToUpper() + "  ---'";

                xReport.DataDefinition.FormulaFields["lex6"].Text = "'"+FormulaTekst(OrgJedinica)+"'"; 

                xReport.DataDefinition.FormulaFields["lex7"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("2320", this.wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex8"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("61", this.wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex9"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("148", this.wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex10"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("26", this.wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex11"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("183", this.wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex20"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("2989", this.wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex21"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("9580", this.wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex22"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("9286", this.wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex23"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("104", this.wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex24"].Text = "'" + FormulaTekst(this.VrstaDok) + "'"; 
                // The "0" format gives plain digits with no group separators or decimals, e.g.
                // 1234567 becomes '1234567'.
                xReport.DataDefinition.FormulaFields["lex25"].Text = "'"+ this.BrojDok.ToString("0")+"'"; 
                xReport.DataDefinition.FormulaFields["lex26"].Text = "'" + FormulaTekst(this.Operater)+"'";
                xReport.DataDefinition.FormulaFields["lex27"].Text = "'" + FormulaTekst(this.Analitika) + "'";
                xReport.DataDefinition.FormulaFields["lex37"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("107", this.wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex38"].Text = "'" + BazneKlase.Setuj.pSifraUsera.ToString() + "'";
                xReport.DataDefinition.FormulaFields["lex39"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("105", this.wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex40"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("106", this.wPrintSelection1.LanguageID) + "'";

                this.crystalReportViewer1.ReportSource = xReport;
                this.crystalReportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
                this.molimSacekajte1.Visible = false;
                return 1;
            }
            finally
            {
                // Runs after the catch as well, including after its return 1, so the table is
                // always freed from this DataSet and the wait indicator is hidden on both paths.
                D1.Tables.Remove(tabelaStavke);
                D1.Dispose();
                molimSacekajte1.Visible = false;
            }
            return 0;
        }

        private void RptStampaObrisanogDokumentaNiv_Load(object sender, EventArgs e)
        {
             this.Text = BazneKlase.BazneFunkcije.bfMojCaption("9666");
            // Calling the preview handler directly, with fresh event args, builds and shows the
            // report as soon as the form opens.
            wPrintButtonsVertical1_WPrintButtonsVerticalPreviewClick(this, new WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventArgs());
        }

        private void wPrintButtonsVertical1_WPrintButtonsVerticalPreviewClick(object sender, WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventArgs e)
        {
            Izvestaj();
        }

        private void wPrintButtonsVertical1_WPrintButtonsVerticalPrintClick(object sender, WPrintButtonsVertical.WPrintButtonsVerticalPrintEventArgs e)
        {
            int Rezultat = 0;
            // A null source means no report was built or the last build failed; otherwise the
            // existing xReport is printed without being rebuilt.
            if (crystalReportViewer1.ReportSource == null)
                Rezultat = Izvestaj();
            if (Rezultat == 0)
            {
                // Portrait is forced, and the same PrinterSettings object is handed to the dialog,
                // so the user's choices end up in the settings read below.
                this.wPrintButtonsVertical1.PrinterSettings.DefaultPageSettings.Landscape = false;
                this.wPrintButtonsVertical1.printDialog1.PrinterSettings = this.wPrintButtonsVertical1.PrinterSettings;
                
                DialogResult Isprint = this.wPrintButtonsVertical1.printDialog1.ShowDialog(this);
                if (Isprint == DialogResult.OK)
                {
                    xReport.PrintOptions.PrinterName = this.wPrintButtonsVertical1.PrinterSettings.PrinterName;
                    // Copies and the page range come from the dialog's settings, and false asks
                    // for uncollated output.
                    xReport.PrintToPrinter(this.wPrintButtonsVertical1.PrinterSettings.Copies, false, this.wPrintButtonsVertical1.PrinterSettings.FromPage, this.wPrintButtonsVertical1.PrinterSettings.ToPage);
                }
            }
        }
    }
}
