/*
 * Builds, previews and prints a Crystal Reports packaging obligations report, choosing one of four
 * report classes from the analytic checkbox and the model list. On load the form sets localized
 * captions, fills the price, model and sort lists and prefills the org unit. After that, the radio
 * buttons, the analytic lookup checkbox and the model list decide which filter controls are
 * visible. Preview and print both validate the inputs and then call Izvestaj_1, Izvestaj_2 or
 * Izvestaj_3. Each of these passes the filters to its stored procedure, binds the returned table
 * to a report class and fills its lex formula fields with quoted, localized text. The built report
 * is kept in xReport, which the print handler sends to the printer after a print dialog, and
 * IspunjenPreduslovZaStartovanje returns false with a message for head office.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Europos.Windows.Controls.HubieDialogs;
using EpControls.Misc;
using CrystalDecisions.CrystalReports.Engine;
using BibliotekaKlasa;
using BazneKlase;
using RControls.UI.Controls.WPrintButtonsVertical;

namespace Robno
{
    public partial class RptPregledObavezaAmbalazaBO : evveVel.EpRptForm
    {
        #region forma
        /// <summary>
        /// Runs InitializeComponent so every control used by the Load handler and the report
        /// builders exists before they are touched.
        /// </summary>
        public RptPregledObavezaAmbalazaBO()
        {
            InitializeComponent();
        }


        #endregion forma

        #region SPKatalog za Stampu
        /// <summary>
        /// Holds the name of the stored procedure the last report builder called. Each builder sets
        /// it right before fetching and reuses it to name the returned table, so it must be
        /// assigned before KreirajDatasetPodaci and the TableName lines.
        /// </summary>
        string StoredProcedureKatalog = "";
        /// <summary>
        /// Holds the report built by the most recent Izvestaj_ call, and the print handler prints
        /// this instance. It is null until one of the Izvestaj_ methods assigns it.
        /// </summary>
        CrystalDecisions.CrystalReports.Engine.ReportClass xReport = null;

        /// <summary>
        /// Doubles every single quote so the text can sit inside a single-quoted Crystal formula
        /// string literal without ending it early, for example O'Neil becomes O''Neil and the
        /// formula reads 'O''Neil'. A null input returns null, and concatenating null gives an
        /// empty string, so the field then becomes ''.
        /// </summary>
        private static string FormulaTekst(string tekst)
        {
            return tekst?.Replace("'", "''");
        }
        #endregion SP

        #region Izvestaj
        /// <summary>
        /// Builds the report used when one specific partner or org unit is chosen: it fetches rows
        /// from the stored procedure, binds them to report class _1 and fills its caption formulas.
        /// Returns 0 when the report is shown and 1 when there are no rows or building throws, and
        /// the print handler uses this value to decide whether to print.
        /// </summary>
        private int Izvestaj_1()
        {
            // Clearing the viewer first means a failed or empty run leaves ReportSource null, so
            // the next print click rebuilds the report instead of printing the previous one.
            crystalReportViewer1.ReportSource = null;
            // Shows the wait indicator during the fetch; both no-data returns and the finally
            // block below hide it again.
            molimSacekajte1.Visible = true;

            DataSet dsNovi = new DataSet();

            // Each row is one stored procedure parameter, with the name in column 0 and the value
            // in column 1. The first dimension must therefore equal the number of parameters
            // filled below, 8 here.
            object[,] pParams = new object[8, 2];

            pParams[0, 0] = "@sifra_preduzeca";
            pParams[0, 1] = Setuj.pAktivnoPreduzece;

            pParams[1, 0] = "@jezik_id";
            pParams[1, 1] = wPrintSelection1.LanguageID;

            pParams[2, 0] = "@sifra_objekta";
            // The org unit code is read as text from the lookup's code box and converted to int.
            // ProveraKontrola has already rejected an empty box, because this lookup's checkbox is
            // kept unchecked.
            pParams[2, 1] = meConvert2Int32(konsOrgJedinica.wEditBox1.Text);

            pParams[3, 0] = "@datum_od";
            pParams[3, 1] = wPeriod.DatumOd;

            pParams[4, 0] = "@datum_do";
            pParams[4, 1] = wPeriod.DatumDo;

            pParams[5, 0] = "@KojaCena";
            // The price kind is sent as the integer form of the selected cbCena item's Tag, not as
            // its position in the list.
            pParams[5, 1] = meConvert2Int32(cbCena.SelectedItem.Tag.ToString());

            pParams[6, 0] = "@sifra_vrsta_analitika_2";
            // Sends PP when the partner radio is checked, otherwise OJ. The same choice decides
            // which table konsAnalitika looks up, so the code sent as the last parameter belongs
            // to that kind.
            pParams[6, 1] = rbPartner.Checked ? "PP" : "OJ";

            pParams[7, 0] = "@sifra_analitika_2";
            // This builder runs only while the analytic checkbox is unchecked, so ProveraKontrola
            // has ensured this code box is not empty.
            pParams[7, 1] = meConvert2Int32(konsAnalitika.wEditBox1.Text);


            StoredProcedureKatalog = "sp_RptPregledObavezaZaAmbalazu_izvestaj1";

            dsNovi = KreirajDatasetPodaci(StoredProcedureKatalog, pParams);

            // Both cases count as no data: a result with no tables, and a first table with no
            // rows. Either way the wait indicator is hidden, a message is shown and 1 is returned
            // without touching the report.
            if (dsNovi.Tables.Count < 1)
            {
                molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
                return 1;
            }
            else if (dsNovi.Tables[0].Rows.Count < 1)
            {
                molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
                return 1;
            }

            // Crystal Reports matches DataSet tables to report tables by name, so the first table
            // gets the procedure name for the report to find its data.
            dsNovi.Tables[0].TableName = StoredProcedureKatalog;

            try
            {
                // Uses the report class for the single-entity layout. Each run creates a fresh
                // instance and replaces the one held in xReport.
                xReport = new Robno.RptForme.Reports.rPregledObavezaAmbalazaBO_1();
                xReport.SetDataSource(dsNovi);

                // Company name, address and place pass through FormulaTekst because they are free
                // text that may contain quotes. Every formula value here is wrapped in single
                // quotes to make it a Crystal string literal.
                xReport.DataDefinition.FormulaFields["lex1"].Text = "'" + FormulaTekst(Setuj.pNazivAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex2"].Text = "'" + FormulaTekst(Setuj.pAdresaAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex3"].Text = "'" + FormulaTekst(Setuj.pMestoAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex4"].Text = "'" + Setuj.pPoslovnaGodina + "'";

                xReport.DataDefinition.FormulaFields["lex5"].Text = "'" + BazneFunkcije.bfRptCaption("7831", wPrintSelection1.LanguageID) + "'";
                // Builds the period line from the caption, a space, the from text, " - " and the
                // until text. Both dates are taken as typed in the period control's two edit
                // boxes, not from DatumOd and DatumDo.
                xReport.DataDefinition.FormulaFields["lex6"].Text = "'" + BazneFunkcije.bfRptCaption("2655", wPrintSelection1.LanguageID) + " " + wPeriod.wEditBox1.Text + " - " + wPeriod.wEditBox2.Text + "'";
                xReport.DataDefinition.FormulaFields["lex7"].Text = "'" + BazneFunkcije.bfRptCaption("142", wPrintSelection1.LanguageID) + ":'";
                // Shows the org unit as its code in brackets followed by its name, for example
                // code 12 with name Central gives '[12] Central'.
                xReport.DataDefinition.FormulaFields["lex8"].Text = "'[" + konsOrgJedinica.wEditBox1.Text + "] " + FormulaTekst(konsOrgJedinica.wEditBox2.Text) + "'";

                // Builds the analytic heading by joining caption 104 with the partner or org unit
                // caption, matching the PP/OJ choice sent to the procedure.
                if (rbPartner.Checked)
                {
                    xReport.DataDefinition.FormulaFields["lex9"].Text = "'" + BazneFunkcije.bfRptCaption("104", wPrintSelection1.LanguageID) + " - " + BazneFunkcije.bfRptCaption("63", wPrintSelection1.LanguageID) + ":'";
                }
                else
                {
                    xReport.DataDefinition.FormulaFields["lex9"].Text = "'" + BazneFunkcije.bfRptCaption("104", wPrintSelection1.LanguageID) + " - " + BazneFunkcije.bfRptCaption("142", wPrintSelection1.LanguageID) + ":'";
                }

                // Shows the chosen partner or org unit in the same [code] name form as lex8.
                xReport.DataDefinition.FormulaFields["lex10"].Text = "'[" + konsAnalitika.wEditBox1.Text + "] " + FormulaTekst(konsAnalitika.wEditBox2.Text) + "'";
                xReport.DataDefinition.FormulaFields["lex11"].Text = "'" + BazneFunkcije.bfRptCaption("316", wPrintSelection1.LanguageID) + ":'";
                // Picks the caption of the chosen price by list position. The order 456, 7825,
                // 644, 7458, 1380 must stay the same as the items added in Formatiraj, and any
                // other index leaves stCena empty.
                string stCena = "";
                if (cbCena.SelectedIndex == 0) stCena = "'" + BazneFunkcije.bfRptCaption("456", wPrintSelection1.LanguageID) + "'";
                else if (cbCena.SelectedIndex == 1) stCena = "'" + BazneFunkcije.bfRptCaption("7825", wPrintSelection1.LanguageID) + "'";
                else if (cbCena.SelectedIndex == 2) stCena = "'" + BazneFunkcije.bfRptCaption("644", wPrintSelection1.LanguageID) + "'";
                else if (cbCena.SelectedIndex == 3) stCena = "'" + BazneFunkcije.bfRptCaption("7458", wPrintSelection1.LanguageID) + "'";
                else if (cbCena.SelectedIndex == 4) stCena = "'" + BazneFunkcije.bfRptCaption("1380", wPrintSelection1.LanguageID) + "'";

                // When stCena is empty, the formula text is empty rather than a quoted string.
                xReport.DataDefinition.FormulaFields["lex12"].Text = stCena;
                xReport.DataDefinition.FormulaFields["lex13"].Text = "'" + BazneFunkcije.bfRptCaption("2320", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex14"].Text = "'" + BazneFunkcije.bfRptCaption("25", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex15"].Text = "'" + BazneFunkcije.bfRptCaption("397", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex16"].Text = "'" + BazneFunkcije.bfRptCaption("404", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex17"].Text = "'" + BazneFunkcije.bfRptCaption("405", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex18"].Text = "'" + BazneFunkcije.bfRptCaption("912", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex19"].Text = "'" + BazneFunkcije.bfRptCaption("316", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex20"].Text = "'" + BazneFunkcije.bfRptCaption("404", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("272", wPrintSelection1.LanguageID).ToLower() + "'";
                xReport.DataDefinition.FormulaFields["lex21"].Text = "'" + BazneFunkcije.bfRptCaption("405", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("272", wPrintSelection1.LanguageID).ToLower() + "'";
                xReport.DataDefinition.FormulaFields["lex22"].Text = "'" + BazneFunkcije.bfRptCaption("912", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("272", wPrintSelection1.LanguageID).ToLower() + "'";
                xReport.DataDefinition.FormulaFields["lex30"].Text = "'" + BazneFunkcije.bfRptCaption("11139", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex37"].Text = "'" + BazneFunkcije.bfRptCaption("107", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex38"].Text = "'" + Setuj.pSifraUsera + "'";
                xReport.DataDefinition.FormulaFields["lex39"].Text = "'" + BazneFunkcije.bfRptCaption("105", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex40"].Text = "'" + BazneFunkcije.bfRptCaption("2264", wPrintSelection1.LanguageID).ToLower() + "'";

                // ReportSource is the value the print handler checks later to decide whether a
                // report already exists.
                crystalReportViewer1.ReportSource = xReport;
                crystalReportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // Any exception while creating the report, setting formulas or refreshing is shown
                // as a message and becomes return value 1. The finally block still runs.
                PorukaDlg.PrikaziInfoPoruku(ex.Message);
                molimSacekajte1.Visible = false;
                return 1;
            }
            finally
            {
                // Runs after both the success path and the catch: it disposes the fetched DataSet
                // once the report has been given its data and hides the wait indicator.
                dsNovi.Dispose();
                molimSacekajte1.Visible = false;
            }

            // Returning 0 tells the print handler that xReport holds a freshly built report.
            return 0;
        }

        #endregion

        #region Izvestaj 2
        /// <summary>
        /// Builds the report for all analytic entities with model 0. The flow and return codes are
        /// the same as in Izvestaj_1, but the last parameter is the packaging article code instead
        /// of an analytic code, and report class _2 is used.
        /// </summary>
        private int Izvestaj_2()
        {
            crystalReportViewer1.ReportSource = null;
            molimSacekajte1.Visible = true;

            DataSet dsNovi = new DataSet();

            object[,] pParams = new object[8, 2];

            pParams[0, 0] = "@sifra_preduzeca";
            pParams[0, 1] = Setuj.pAktivnoPreduzece;

            pParams[1, 0] = "@jezik_id";
            pParams[1, 1] = wPrintSelection1.LanguageID;

            pParams[2, 0] = "@sifra_objekta";
            pParams[2, 1] = meConvert2Int32(konsOrgJedinica.wEditBox1.Text);

            pParams[3, 0] = "@datum_od";
            pParams[3, 1] = wPeriod.DatumOd;

            pParams[4, 0] = "@datum_do";
            pParams[4, 1] = wPeriod.DatumDo;

            pParams[5, 0] = "@KojaCena";
            pParams[5, 1] = meConvert2Int32(cbCena.SelectedItem.Tag.ToString());

            pParams[6, 0] = "@sifra_vrsta_analitika_2";
            pParams[6, 1] = rbPartner.Checked ? "PP" : "OJ";

            pParams[7, 0] = "@sifra_artikla";
            // Passes the article code as the raw text of txtSifraArtikla. ProveraKontrola requires
            // it to be non-empty while that box is visible, which it is when model 0 is selected.
            pParams[7, 1] = txtSifraArtikla.Text;


            StoredProcedureKatalog = "sp_RptPregledObavezaZaAmbalazu_izvestaj2";

            dsNovi = KreirajDatasetPodaci(StoredProcedureKatalog, pParams);

            if (dsNovi.Tables.Count < 1)
            {
                molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
                return 1;
            }
            else if (dsNovi.Tables[0].Rows.Count < 1)
            {
                molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
                return 1;
            }

            // Uses the same name-based binding as Izvestaj_1, here with the _izvestaj2 procedure
            // name.
            dsNovi.Tables[0].TableName = StoredProcedureKatalog;

            try
            {
                xReport = new Robno.RptForme.Reports.rPregledObavezaAmbalazaBO_2();
                xReport.SetDataSource(dsNovi);

                xReport.DataDefinition.FormulaFields["lex1"].Text = "'" + FormulaTekst(Setuj.pNazivAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex2"].Text = "'" + FormulaTekst(Setuj.pAdresaAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex3"].Text = "'" + FormulaTekst(Setuj.pMestoAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex4"].Text = "'" + Setuj.pPoslovnaGodina + "'";

                xReport.DataDefinition.FormulaFields["lex5"].Text = "'" + BazneFunkcije.bfRptCaption("7831", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex6"].Text = "'" + BazneFunkcije.bfRptCaption("2655", wPrintSelection1.LanguageID) + " " + wPeriod.wEditBox1.Text + " - " + wPeriod.wEditBox2.Text + "'";
                xReport.DataDefinition.FormulaFields["lex7"].Text = "'" + BazneFunkcije.bfRptCaption("142", wPrintSelection1.LanguageID) + ":'";
                xReport.DataDefinition.FormulaFields["lex8"].Text = "'[" + konsOrgJedinica.wEditBox1.Text + "] " + FormulaTekst(konsOrgJedinica.wEditBox2.Text) + "'";

                if (rbPartner.Checked)
                {
                    xReport.DataDefinition.FormulaFields["lex9"].Text = "'" + BazneFunkcije.bfRptCaption("104", wPrintSelection1.LanguageID) + " - " + BazneFunkcije.bfRptCaption("63", wPrintSelection1.LanguageID) + ":'";
                }
                else
                {
                    xReport.DataDefinition.FormulaFields["lex9"].Text = "'" + BazneFunkcije.bfRptCaption("104", wPrintSelection1.LanguageID) + " - " + BazneFunkcije.bfRptCaption("142", wPrintSelection1.LanguageID) + ":'";
                }

                // No single analytic entity was chosen on this path, so lex10 carries caption 2481
                // instead of a [code] name pair.
                xReport.DataDefinition.FormulaFields["lex10"].Text = "'" + BazneFunkcije.bfRptCaption("2481", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex11"].Text = "'" + BazneFunkcije.bfRptCaption("316", wPrintSelection1.LanguageID) + ":'";
                string stCena = "";
                if (cbCena.SelectedIndex == 0) stCena = "'" + BazneFunkcije.bfRptCaption("456", wPrintSelection1.LanguageID) + "'";
                else if (cbCena.SelectedIndex == 1) stCena = "'" + BazneFunkcije.bfRptCaption("7825", wPrintSelection1.LanguageID) + "'";
                else if (cbCena.SelectedIndex == 2) stCena = "'" + BazneFunkcije.bfRptCaption("644", wPrintSelection1.LanguageID) + "'";
                else if (cbCena.SelectedIndex == 3) stCena = "'" + BazneFunkcije.bfRptCaption("7458", wPrintSelection1.LanguageID) + "'";
                else if (cbCena.SelectedIndex == 4) stCena = "'" + BazneFunkcije.bfRptCaption("1380", wPrintSelection1.LanguageID) + "'";

                xReport.DataDefinition.FormulaFields["lex12"].Text = stCena;
                // Sets lex25 to caption 7826, the same text added first to cbModel, which is the
                // model that leads here.
                xReport.DataDefinition.FormulaFields["lex25"].Text = "'" + BazneFunkcije.bfRptCaption("7826", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex13"].Text = "'" + BazneFunkcije.bfRptCaption("2320", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex14"].Text = "'" + BazneFunkcije.bfRptCaption("25", wPrintSelection1.LanguageID) + "'";
                // The column heading follows the analytic kind: caption 63 for partners and 142
                // for org units, matching the radio texts set in Formatiraj.
                xReport.DataDefinition.FormulaFields["lex15"].Text = rbPartner.Checked ? "'" + BazneFunkcije.bfRptCaption("63", wPrintSelection1.LanguageID) + "'" : "'" + BazneFunkcije.bfRptCaption("142", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex16"].Text = "'" + BazneFunkcije.bfRptCaption("404", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex17"].Text = "'" + BazneFunkcije.bfRptCaption("405", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex18"].Text = "'" + BazneFunkcije.bfRptCaption("912", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex19"].Text = "'" + BazneFunkcije.bfRptCaption("316", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex20"].Text = "'" + BazneFunkcije.bfRptCaption("404", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("272", wPrintSelection1.LanguageID).ToLower() + "'";
                xReport.DataDefinition.FormulaFields["lex21"].Text = "'" + BazneFunkcije.bfRptCaption("405", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("272", wPrintSelection1.LanguageID).ToLower() + "'";
                xReport.DataDefinition.FormulaFields["lex22"].Text = "'" + BazneFunkcije.bfRptCaption("912", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("272", wPrintSelection1.LanguageID).ToLower() + "'";
                xReport.DataDefinition.FormulaFields["lex30"].Text = "'" + BazneFunkcije.bfRptCaption("11139", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex37"].Text = "'" + BazneFunkcije.bfRptCaption("107", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex38"].Text = "'" + Setuj.pSifraUsera + "'";
                xReport.DataDefinition.FormulaFields["lex39"].Text = "'" + BazneFunkcije.bfRptCaption("105", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex40"].Text = "'" + BazneFunkcije.bfRptCaption("2264", wPrintSelection1.LanguageID).ToLower() + "'";

                crystalReportViewer1.ReportSource = xReport;
                crystalReportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziInfoPoruku(ex.Message);
                molimSacekajte1.Visible = false;
                return 1;
            }
            finally
            {
                dsNovi.Dispose();
                molimSacekajte1.Visible = false;
            }

            return 0;
        }

        #endregion

        #region Izvestaj 3
        /// <summary>
        /// Builds the report for all analytic entities with model 1 or 2. The model and sort
        /// selections are sent to the procedure and also decide the report class and which formula
        /// fields are filled. Returns 0 on success and 1 on no data or error, like the other
        /// builders.
        /// </summary>
        private int Izvestaj_3()
        {
            crystalReportViewer1.ReportSource = null;
            molimSacekajte1.Visible = true;

            DataSet dsNovi = new DataSet();

            // Uses nine parameters, the seven shared with the other builders plus @model and
            // @sort, so the first dimension is 9.
            object[,] pParams = new object[9, 2];

            pParams[0, 0] = "@sifra_preduzeca";
            pParams[0, 1] = Setuj.pAktivnoPreduzece;

            pParams[1, 0] = "@jezik_id";
            pParams[1, 1] = wPrintSelection1.LanguageID;

            pParams[2, 0] = "@sifra_objekta";
            pParams[2, 1] = meConvert2Int32(konsOrgJedinica.wEditBox1.Text);

            pParams[3, 0] = "@datum_od";
            pParams[3, 1] = wPeriod.DatumOd;

            pParams[4, 0] = "@datum_do";
            pParams[4, 1] = wPeriod.DatumDo;

            pParams[5, 0] = "@KojaCena";
            pParams[5, 1] = meConvert2Int32(cbCena.SelectedItem.Tag.ToString());

            pParams[6, 0] = "@sifra_vrsta_analitika_2";
            pParams[6, 1] = rbPartner.Checked ? "PP" : "OJ";

            pParams[7, 0] = "@model";
            // Sends the model's list position, which is 1 or 2 when this builder is reached from
            // the preview and print handlers.
            pParams[7,1] = cbModel.SelectedIndex;

            pParams[8, 0] = "@sort";
            // Sends the sort position, 0 or 1. Its meaning depends on the model, because
            // cbModel_SelectedIndexChanged puts a different first entry into cbSort for model 1
            // (7828) and for model 2 (7832).
            pParams[8,1] = cbSort.SelectedIndex;


            StoredProcedureKatalog = "sp_RptPregledObavezaZaAmbalazu_izvestaj3";

            dsNovi = KreirajDatasetPodaci(StoredProcedureKatalog, pParams);

            if (dsNovi.Tables.Count < 1)
            {
                molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
                return 1;
            }
            else if (dsNovi.Tables[0].Rows.Count < 1)
            {
                molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
                return 1;
            }
            
            try
            {

                // Model 1 uses report _3a with the table named after the procedure. Any other
                // model uses report _3b with the table name plus a _1 suffix, giving
                // sp_RptPregledObavezaZaAmbalazu_izvestaj3_1.
                if (cbModel.SelectedIndex == 1)
                {
                    dsNovi.Tables[0].TableName = StoredProcedureKatalog;
                    xReport = new Robno.RptForme.Reports.rPregledObavezaAmbalazaBO_3a();
                    xReport.SetDataSource(dsNovi);
                }
                else
                {
                    dsNovi.Tables[0].TableName = StoredProcedureKatalog + "_1";
                    xReport = new Robno.RptForme.Reports.rPregledObavezaAmbalazaBO_3b();
                    xReport.SetDataSource(dsNovi);
                }

                xReport.DataDefinition.FormulaFields["lex1"].Text = "'" + FormulaTekst(Setuj.pNazivAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex2"].Text = "'" + FormulaTekst(Setuj.pAdresaAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex3"].Text = "'" + FormulaTekst(Setuj.pMestoAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex4"].Text = "'" + Setuj.pPoslovnaGodina + "'";

                xReport.DataDefinition.FormulaFields["lex5"].Text = "'" + BazneFunkcije.bfRptCaption("7831", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex6"].Text = "'" + BazneFunkcije.bfRptCaption("2655", wPrintSelection1.LanguageID) + " " + wPeriod.wEditBox1.Text + " - " + wPeriod.wEditBox2.Text + "'";
                xReport.DataDefinition.FormulaFields["lex7"].Text = "'" + BazneFunkcije.bfRptCaption("142", wPrintSelection1.LanguageID) + ":'";
                xReport.DataDefinition.FormulaFields["lex8"].Text = "'[" + konsOrgJedinica.wEditBox1.Text + "] " + FormulaTekst(konsOrgJedinica.wEditBox2.Text) + "'";

                if (rbPartner.Checked)
                {
                    xReport.DataDefinition.FormulaFields["lex9"].Text = "'" + BazneFunkcije.bfRptCaption("104", wPrintSelection1.LanguageID) + " - " + BazneFunkcije.bfRptCaption("63", wPrintSelection1.LanguageID) + ":'";
                }
                else
                {
                    xReport.DataDefinition.FormulaFields["lex9"].Text = "'" + BazneFunkcije.bfRptCaption("104", wPrintSelection1.LanguageID) + " - " + BazneFunkcije.bfRptCaption("142", wPrintSelection1.LanguageID) + ":'";
                }


                xReport.DataDefinition.FormulaFields["lex10"].Text = "'" + BazneFunkcije.bfRptCaption("2481", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex11"].Text = "'" + BazneFunkcije.bfRptCaption("316", wPrintSelection1.LanguageID) + ":'";
                string stCena = "";
                if (cbCena.SelectedIndex == 0) stCena = "'" + BazneFunkcije.bfRptCaption("456", wPrintSelection1.LanguageID) + "'";
                else if (cbCena.SelectedIndex == 1) stCena = "'" + BazneFunkcije.bfRptCaption("7825", wPrintSelection1.LanguageID) + "'";
                else if (cbCena.SelectedIndex == 2) stCena = "'" + BazneFunkcije.bfRptCaption("644", wPrintSelection1.LanguageID) + "'";
                else if (cbCena.SelectedIndex == 3) stCena = "'" + BazneFunkcije.bfRptCaption("7458", wPrintSelection1.LanguageID) + "'";
                else if (cbCena.SelectedIndex == 4) stCena = "'" + BazneFunkcije.bfRptCaption("1380", wPrintSelection1.LanguageID) + "'";

                xReport.DataDefinition.FormulaFields["lex12"].Text = stCena;

                // The two layouts number their heading fields differently. Model 1 fills lex25 and
                // lex15 to lex20, with lex17 following the analytic kind, while the other model
                // fills lex25 and lex13 to lex22, so each set of names belongs to its own layout.
                if (cbModel.SelectedIndex == 1)
                {
                    xReport.DataDefinition.FormulaFields["lex25"].Text = "'" + BazneFunkcije.bfRptCaption("479", wPrintSelection1.LanguageID) + "'";
                    xReport.DataDefinition.FormulaFields["lex15"].Text = "'" + BazneFunkcije.bfRptCaption("2320", wPrintSelection1.LanguageID) + "'";
                    xReport.DataDefinition.FormulaFields["lex16"].Text = "'" + BazneFunkcije.bfRptCaption("25", wPrintSelection1.LanguageID) + "'";
                    xReport.DataDefinition.FormulaFields["lex17"].Text = rbPartner.Checked ? "'" + BazneFunkcije.bfRptCaption("63", wPrintSelection1.LanguageID) + "'" : "'" + BazneFunkcije.bfRptCaption("142", wPrintSelection1.LanguageID) + "'";
                    xReport.DataDefinition.FormulaFields["lex18"].Text = "'" + BazneFunkcije.bfRptCaption("404", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("272", wPrintSelection1.LanguageID).ToLower() + "'";
                    xReport.DataDefinition.FormulaFields["lex19"].Text = "'" + BazneFunkcije.bfRptCaption("405", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("272", wPrintSelection1.LanguageID).ToLower() + "'";
                    xReport.DataDefinition.FormulaFields["lex20"].Text = "'" + BazneFunkcije.bfRptCaption("912", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("272", wPrintSelection1.LanguageID).ToLower() + "'";
                }
                else
                {
                    xReport.DataDefinition.FormulaFields["lex25"].Text = "'" + BazneFunkcije.bfRptCaption("7827", wPrintSelection1.LanguageID) + "'";
                    xReport.DataDefinition.FormulaFields["lex13"].Text = "'" + BazneFunkcije.bfRptCaption("2320", wPrintSelection1.LanguageID) + "'";
                    xReport.DataDefinition.FormulaFields["lex14"].Text = "'" + BazneFunkcije.bfRptCaption("25", wPrintSelection1.LanguageID) + "'";
                    xReport.DataDefinition.FormulaFields["lex15"].Text = "'" + BazneFunkcije.bfRptCaption("397", wPrintSelection1.LanguageID) + "'";
                    xReport.DataDefinition.FormulaFields["lex16"].Text = "'" + BazneFunkcije.bfRptCaption("404", wPrintSelection1.LanguageID) + "'";
                    xReport.DataDefinition.FormulaFields["lex17"].Text = "'" + BazneFunkcije.bfRptCaption("405", wPrintSelection1.LanguageID) + "'";
                    xReport.DataDefinition.FormulaFields["lex18"].Text = "'" + BazneFunkcije.bfRptCaption("912", wPrintSelection1.LanguageID) + "'";
                    xReport.DataDefinition.FormulaFields["lex19"].Text = "'" + BazneFunkcije.bfRptCaption("316", wPrintSelection1.LanguageID) + "'";
                    xReport.DataDefinition.FormulaFields["lex20"].Text = "'" + BazneFunkcije.bfRptCaption("404", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("272", wPrintSelection1.LanguageID).ToLower() + "'";
                    xReport.DataDefinition.FormulaFields["lex21"].Text = "'" + BazneFunkcije.bfRptCaption("405", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("272", wPrintSelection1.LanguageID).ToLower() + "'";
                    xReport.DataDefinition.FormulaFields["lex22"].Text = "'" + BazneFunkcije.bfRptCaption("912", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("272", wPrintSelection1.LanguageID).ToLower() + "'";
                }
                    
                // Fills the footer fields shared by both layouts: captions, plus Setuj.pSifraUsera
                // in lex38.
                xReport.DataDefinition.FormulaFields["lex30"].Text = "'" + BazneFunkcije.bfRptCaption("11139", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex37"].Text = "'" + BazneFunkcije.bfRptCaption("107", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex38"].Text = "'" + Setuj.pSifraUsera + "'";
                xReport.DataDefinition.FormulaFields["lex39"].Text = "'" + BazneFunkcije.bfRptCaption("105", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex40"].Text = "'" + BazneFunkcije.bfRptCaption("2264", wPrintSelection1.LanguageID).ToLower() + "'";

                crystalReportViewer1.ReportSource = xReport;
                crystalReportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziInfoPoruku(ex.Message);
                molimSacekajte1.Visible = false;
                return 1;
            }
            finally
            {
                dsNovi.Dispose();
                molimSacekajte1.Visible = false;
            }

            return 0;
        }

        #endregion

        #region Load forme
        /// <summary>
        /// Handles the form's Load event. It hooks the analytic checkbox and points konsAnalitika
        /// at the partner table, matching rbPartner being checked in the designer, then localizes
        /// and fills the controls.
        /// </summary>
        private void RptEvidencijaCekova_Load(object sender, EventArgs e)
        {
            // The checkbox belongs to the WConsult control, so its event is wired here. The
            // handler keeps the lookup label and the model list in step with the checkbox.
            konsAnalitika.wCheckBox1.CheckedChanged += new EventHandler(konsAnalitika_CheckedChanged);

            konsAnalitika.TextID = "401";
            konsAnalitika.BwsForm = "BwsPartner";
            konsAnalitika.Table = "m_Partner";
            Formatiraj();
        }
        #endregion

        #region ispis stringova u odredjenom jeziku
        /// <summary>
        /// Sets the form, group, radio and label captions from the caption lookup, and fills the
        /// price, model and sort lists, selecting the first entry of each. It then locks the org
        /// unit lookup to a required code.
        /// </summary>
        private void Formatiraj()
        {
            this.Text = BazneFunkcije.bfMojCaption("7831");
            gbAnalitika.Text = BazneFunkcije.bfMojCaption("104");
            rbPartner.Text = BazneFunkcije.bfMojCaption("63");
            rbOrgJedinica.Text = BazneFunkcije.bfMojCaption("142");
            labCena.Text = BazneFunkcije.bfMojCaption("316") + ":";
            labModel.Text = BazneFunkcije.bfMojCaption("914") + ":";
            labSort.Text = BazneFunkcije.bfMojCaption("7284") + ":";
            labSifraArt.Text = BazneFunkcije.bfMojCaption("7830") + ":";
            // Adds the price items in a fixed order. The Izvestaj_ methods map SelectedIndex 0 to
            // 4 back to the same captions, so adding, removing or reordering items must be
            // mirrored there.
            cbCena.Items.Add(BazneFunkcije.bfMojCaption("456"), 274);
            cbCena.Items.Add(BazneFunkcije.bfMojCaption("7825"), 411);
            cbCena.Items.Add(BazneFunkcije.bfMojCaption("644"), 219);
            cbCena.Items.Add(BazneFunkcije.bfMojCaption("7458"), 225);
            cbCena.Items.Add(BazneFunkcije.bfMojCaption("1380"), 631);
            cbCena.SelectedIndex = 0;

            // Model positions are used as numbers elsewhere: 0 selects Izvestaj_2 and shows the
            // article code field, while 1 and 2 select Izvestaj_3 and are sent as @model.
            cbModel.Items.Add(BazneFunkcije.bfMojCaption("7826"));
            cbModel.Items.Add(BazneFunkcije.bfMojCaption("479"));
            cbModel.Items.Add(BazneFunkcije.bfMojCaption("7827"));
            cbModel.SelectedIndex = 0;

            // These initial sort entries match the list cbModel_SelectedIndexChanged builds for
            // model 1. That handler rebuilds the list whenever the model changes.
            cbSort.Items.Add(BazneFunkcije.bfMojCaption("7828"));
            cbSort.Items.Add(BazneFunkcije.bfMojCaption("7829"));
            cbSort.SelectedIndex = 0;
            
            // The org unit lookup cannot be put in its checked state, so ProveraKontrola always
            // requires an org unit code and it is always sent as @sifra_objekta. Its label is
            // drawn in red.
            konsOrgJedinica.wCheckBox1.Checked = false;
            konsOrgJedinica.wCheckBox1.Enabled = false;
            konsOrgJedinica.wLabel1.ViewStyle.TextColor = System.Drawing.Color.IndianRed;
            // Prefills the code, name and record id from the default org unit only when one is set
            // (key greater than 0); otherwise the user must pick one.
            if (EpOrgJedinicaDefault.FK_ORGJEDINICA > 0)
            {
                konsOrgJedinica.wEditBox1.Text = EpOrgJedinicaDefault.SIFRA_ORGJEDINICA.ToString(); ;
                konsOrgJedinica.wEditBox2.Text = EpOrgJedinicaDefault.NAZIV_ORGJEDINICA; ;
                konsOrgJedinica.pIdSloga = EpOrgJedinicaDefault.FK_ORGJEDINICA.ToString();
            }

        }
        #endregion

        #region Promene u formi

        /// <summary>
        /// Runs on every switch between the two radios, because rbPartner changes state either way.
        /// It first returns the analytic lookup to its checked state, then retargets the lookup to
        /// partners or org units.
        /// </summary>
        private void rbPartner_CheckedChanged(object sender, EventArgs e)
        {
            // If the box was unchecked, checking it raises konsAnalitika_CheckedChanged. That
            // handler already sees the new radio state and sets the label, and the lookup table is
            // switched only afterwards.
            PonistiConsult();

            if (rbPartner.Checked)
            {
                konsAnalitika.TextID = "401";
                konsAnalitika.BwsForm = "BwsPartner";
                konsAnalitika.Table = "m_Partner";
            }
            else
            {
                konsAnalitika.TextID = "400";
                konsAnalitika.BwsForm = "BwsOrgJedinica";
                konsAnalitika.Table = "m_OrgJedinica";
            }
        }

        /// <summary>
        /// Keeps the analytic lookup label in step with the checkbox and the analytic kind. It
        /// shows the model list only while the box is checked, because only Izvestaj_2 and
        /// Izvestaj_3 use a model.
        /// </summary>
        private void konsAnalitika_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPartner.Checked)
            {
                konsAnalitika.wLabel1.Text = konsAnalitika.wCheckBox1.Checked ? BazneFunkcije.bfMojCaption("401") : BazneFunkcije.bfMojCaption("1428");
            }
            else
            {
                konsAnalitika.wLabel1.Text = konsAnalitika.wCheckBox1.Checked ? BazneFunkcije.bfMojCaption("400") : BazneFunkcije.bfMojCaption("142");
            }

            // Changing cbModel.Visible raises cbModel_VisibleChanged, which shows or hides the
            // article code and sort controls to match.
            labModel.Visible = cbModel.Visible = konsAnalitika.wCheckBox1.Checked;
        }

        /// <summary>
        /// Shows the filters that belong to the chosen model. Model 0 needs the article code and no
        /// sort, while 1 and 2 need a sort choice, and the two sort lists differ in their first
        /// entry.
        /// </summary>
        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbModel.SelectedIndex == 0)
            {
                labSifraArt.Visible = true;
                labSifraArt.ForeColor = Color.IndianRed;
                txtSifraArtikla.Visible = true;
                // Clears the code on each switch to model 0, so ProveraKontrola asks for it again
                // before the next run.
                txtSifraArtikla.Text = "";
                labSort.Visible = false;
                cbSort.Visible = false;
            }
            else if (cbModel.SelectedIndex == 1)
            {
                labSifraArt.Visible = false;
                txtSifraArtikla.Visible = false;

                // Rebuilds the sort list because model 2 uses a different first entry. Resetting
                // to index 0 keeps @sort within the new list.
                cbSort.Items.Clear();
                cbSort.Items.Add(BazneFunkcije.bfMojCaption("7828"));
                cbSort.Items.Add(BazneFunkcije.bfMojCaption("7829"));
                cbSort.SelectedIndex = 0;

                labSort.Visible = true;
                cbSort.Visible = true;
            }
            else
            {
                labSifraArt.Visible = false;
                txtSifraArtikla.Visible = false;

                cbSort.Items.Clear();
                cbSort.Items.Add(BazneFunkcije.bfMojCaption("7832"));
                cbSort.Items.Add(BazneFunkcije.bfMojCaption("7829"));
                cbSort.SelectedIndex = 0;

                labSort.Visible = true;
                cbSort.Visible = true;
            }
        }

        /// <summary>
        /// Re-applies the model layout when the list becomes visible, and hides every
        /// model-dependent control when it is hidden. As a result, the single-entity path never
        /// shows the article code or sort fields.
        /// </summary>
        private void cbModel_VisibleChanged(object sender, EventArgs e)
        {
            if (cbModel.Visible)
            {
                cbModel_SelectedIndexChanged(this, e);
            }
            else
            {
                // Hiding txtSifraArtikla also stops ProveraKontrola from requiring an article
                // code, since that check looks at Visible.
                labSifraArt.Visible = false;
                txtSifraArtikla.Visible = false;
                labSort.Visible = false;
                cbSort.Visible = false;
            }
        }

        #endregion
          
         #region Ponisti Consultante

        /// <summary>
        /// Puts the analytic lookup back into its checked state. The assignment happens only when
        /// the box is unchecked, so its CheckedChanged handler runs only on an actual change.
        /// </summary>
        private void PonistiConsult()
        {
            if (!konsAnalitika.wCheckBox1.Checked)
            {
                konsAnalitika.wCheckBox1.Checked = true;
            }
        }

        #endregion

        #region Provera Validnosti Parametara

        /// <summary>
        /// Metoda za proveru validnosti unetih parametara
        /// </summary>
        private int ProveraKontrola()
        {
            // Checks the inputs in order: org unit, analytic entity, article code. For the first
            // one missing it shows an error naming it, moves focus there and returns -1; it
            // returns 0 when all pass. A lookup whose checkbox is checked needs no code.
            if (!konsOrgJedinica.wCheckBox1.Checked)
            {
                if (konsOrgJedinica.wEditBox1.Text.Trim() == "")
                {
                    PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("83") + '\n' + konsOrgJedinica.wLabel1.Text);
                    konsOrgJedinica.wEditBox1.Focus();
                    return -1;
                }
            }

            if (!konsAnalitika.wCheckBox1.Checked)
            {
                if (konsAnalitika.wEditBox1.Text.Trim() == "")
                {
                    PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("83") + '\n' + konsAnalitika.wLabel1.Text);
                    konsAnalitika.wEditBox1.Focus();
                    return -1;
                }
            }

            // The article code is required only while its box is visible, which is when the model
            // list is shown with model 0 selected.
            if (txtSifraArtikla.Visible && txtSifraArtikla.Text == "")
            {
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("83") + '\n' + BazneFunkcije.bfMojCaption("7830"));
                txtSifraArtikla.Focus();
                return -1;
            }

            // Returning 0 lets the preview and print handlers go on to build a report.
            return 0;
        }

        #endregion

        #region Zastita forme

        /// <summary>
        /// Refuses to start the form when the application runs as head office, after showing the
        /// user a message; otherwise it returns true.
        /// </summary>
        public override bool IspunjenPreduslovZaStartovanje
        {
            get
            {
                bool rez = true;
                
                //da li je u pitanju Head Office bice true
                bool jelHeadOffice = BibliotekaKlasa.EpAplUtilities.EpDaLiSamHeadOffice;

                // Any exception inside the try is swallowed. rez becomes false only after the
                // message call returns, so a failing message call leaves the result true.
                try
                {
                    if (jelHeadOffice)
                    {
                        string msg = BazneFunkcije.dajTextPoruke("3077");
                        PorukaDlg.PrikaziInfoPoruku(msg);
                        rez = false;
                    }
                }
                catch
                {
                }
                return rez;
            }
        }

        #endregion

        #region Stampa

        /// <summary>
        /// Validates the inputs and builds the matching report into the viewer. The builders'
        /// return codes are not needed here, because they show their own messages.
        /// </summary>
        private void wPrintButtonsVertical1_WPrintButtonsVerticalPreviewClick(Object sender, WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventArgs e)
        {
            if (ProveraKontrola() < 0)
                return;

            // Routes to a builder: an unchecked analytic box means one chosen entity and
            // Izvestaj_1, a checked box with model 0 means Izvestaj_2, and a checked box with
            // model 1 or 2 means Izvestaj_3.
            if (!konsAnalitika.wCheckBox1.Checked)
            {
                Izvestaj_1();
            }
            else
            {
                if (cbModel.SelectedIndex == 0)
                {
                    Izvestaj_2();
                }
                else
                {
                    Izvestaj_3();
                }            
            }     
        }

        /// <summary>
        /// Prints the report in the viewer. When the viewer is empty, it first builds the report
        /// with the same validation and routing as preview.
        /// </summary>
        private void wPrintButtonsVertical1_WPrintButtonsVerticalPrintClick(Object sender, WPrintButtonsVertical.WPrintButtonsVerticalPrintEventArgs e)
        {
            int rezultati = 0;
            // A report already in the viewer is printed as is, without rebuilding, so filter
            // changes made after the last preview do not reach the printout; rezultati then stays
            // 0.
            if (crystalReportViewer1.ReportSource == null)
            {
                // A failed validation returns here, before the print dialog opens.
                if (ProveraKontrola() < 0)
                    return;

                if (!konsAnalitika.wCheckBox1.Checked)
                {
                    rezultati = Izvestaj_1();
                }
                else
                {
                    if (cbModel.SelectedIndex == 0)
                    {
                        rezultati = Izvestaj_2();
                    }
                    else
                    {
                        rezultati = Izvestaj_3();
                    }     
                }
                
            }

            // The print dialog opens only for a 0 result from a builder or an existing report. A 1
            // from no data or an error skips printing.
            if (rezultati == 0)
            {
                // Forces portrait before handing PrinterSettings to the dialog. The dialog then
                // works on that same settings object, so its choices are the ones read below.
                wPrintButtonsVertical1.PrinterSettings.DefaultPageSettings.Landscape = false;
                wPrintButtonsVertical1.printDialog1.PrinterSettings = wPrintButtonsVertical1.PrinterSettings;
                DialogResult Odgovor = wPrintButtonsVertical1.printDialog1.ShowDialog(this);

                if (Odgovor == DialogResult.OK)
                {
                    xReport.PrintOptions.PrinterName = wPrintButtonsVertical1.PrinterSettings.PrinterName;
                    // Prints to the chosen printer with its copy count and page range; the second
                    // argument, false, turns collation off.
                    xReport.PrintToPrinter(wPrintButtonsVertical1.PrinterSettings.Copies, false,
                        wPrintButtonsVertical1.PrinterSettings.FromPage,
                        wPrintButtonsVertical1.PrinterSettings.ToPage);
                }
            }
        }

        #endregion
    }

}
