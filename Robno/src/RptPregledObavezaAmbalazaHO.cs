/*
 * Builds a packaging-obligations report for the active company from a partner, a period, a price
 * choice, an analytics type and either an org-unit code or a layout model, and shows it in the
 * embedded Crystal viewer or sends it to a printer. The preview and print handlers validate the
 * filters with ProveraKontrola, then run exactly one of two builders: Izvestaj_1 when the org-unit
 * consult is visible and set to one unit, otherwise Izvestaj_2_3. Each builder passes the filters
 * as name/value pairs to a stored procedure, binds the returned table to a report class, and fills
 * the report's lexN formula fields with localized captions and filter text. The built report is
 * kept in xReport, which the print handler reuses. Combo items and the visibility rules between
 * the analytics type, the org-unit consult and the model picker are set up on Load and in the
 * change handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Robno.RptForme.Reports;
using BazneKlase;
using Europos.Windows.Controls.HubieDialogs;
using Europos.Kontroleri.WScroll;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using RControls.UI.Controls.WConsult;
using BibliotekaKlasa;

namespace Robno
{
    public partial class RptPregledObavezaAmbalazaHO : evveVel.EpRptForm
    {
        /// <summary>
        /// Name of the stored procedure last run; the builders also use it as the DataSet table
        /// name the report is bound to.
        /// </summary>
        string StoredProcedureKatalog = "";
        /// <summary>
        /// Report built by the last successful or partial builder run; the print handler prints
        /// this object, not what is in the viewer.
        /// </summary>
        CrystalDecisions.CrystalReports.Engine.ReportClass xReport = null;

        /// <summary>
        /// Doubles each single quote so the text can sit inside a single-quoted Crystal formula
        /// string, e.g. a'b becomes a''b; a null input returns null, which string concatenation
        /// then treats as empty.
        /// </summary>
        private static string FormulaTekst(string tekst)
        {
            return tekst?.Replace("'", "''");
        }

        public RptPregledObavezaAmbalazaHO()
        {
            InitializeComponent();
        }

        #region Izvestaj_1

        /// <summary>
        /// Builds the single-org-unit report; returns 0 when the report is shown and 1 when there
        /// is no data or building it throws.
        /// </summary>
        int Izvestaj_1()
        {
            // Clears the viewer first, so a failed or empty run leaves nothing stale on screen and
            // the print handler sees a null source.
            crystalReportViewer1.ReportSource = null;
            this.molimSacekajte1.Visible = true;
            DataSet xDataSet = new DataSet();
            // Eight rows of [parameter name, value] for KreirajDatasetPodaci; the row count must
            // match the number of pairs filled below.
            object[,] xParametri = new object[8, 2];
            xParametri[0, 0] = "@sifra_preduzeca";
            xParametri[0, 1] = Setuj.pAktivnoPreduzece;
            xParametri[1, 0] = "@jezik_id";
            xParametri[1, 1] = wPrintSelection1.LanguageID;
            xParametri[2, 0] = "@sifra_partnera";
            // The partner code comes straight from the consult's code box; ProveraKontrola has
            // already required it to be non-empty.
            xParametri[2, 1] = meConvert2Int32(konsPartner.wEditBox1.Text);
            xParametri[3, 0] = "@datum_od";           
            xParametri[3, 1] = wPeriod.DatumOd;
            xParametri[4, 0] = "@datum_do";
            xParametri[4, 1] = wPeriod.DatumDo;
            xParametri[5, 0] = "@KojaCena";
            // The price combo's tag holds an integer set in Formatiraj, passed as text through
            // meConvert2Int32.
            xParametri[5, 1] = meConvert2Int32(cbCena.SelectedItem.Tag.ToString());
            xParametri[6, 0] = "@tip_OJ";
            // The analytics tag is one of MP, VP or ALL, as added in Formatiraj, and is sent
            // unchanged.
            xParametri[6, 1] = cbTipAnalitike.SelectedItem.Tag.ToString();
            xParametri[7, 0] = "@sifra_objekta";
            xParametri[7, 1] = meConvert2Int32(konsOrgJed.wEditBox1.Text);            
            // This report filters by a single org unit, so it sends @sifra_objekta and no model
            // parameter.
            StoredProcedureKatalog = "sp_RptPregledObavezaZaAmbalazu_izvestaj4";
            xDataSet = KreirajDatasetPodaci(StoredProcedureKatalog, xParametri);
            // No table at all and a table without rows are handled the same way: hide the wait
            // indicator, show message 2 and return 1 before any report is built.
            if (xDataSet.Tables.Count < 1)
            {
                this.molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
                return 1;
            }
            if (xDataSet.Tables[0].Rows.Count < 1)
            {
                this.molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
                return 1;
            }
            // Crystal's SetDataSource matches DataSet tables to report tables by name, so the
            // table is renamed to the one the report definition expects.
            xDataSet.Tables[0].TableName = StoredProcedureKatalog;
            try
            {
                xReport = new rPregledObavezaAmbalazaHO_1();
                xReport.SetDataSource(xDataSet);

                // Caption
                xReport.DataDefinition.FormulaFields["lex1"].Text = "'" + FormulaTekst(Setuj.pNazivAktivnogPreduzeca) + "'";
                // Each formula value is wrapped in single quotes so Crystal reads it as a string
                // literal; text that can come from data or user input goes through FormulaTekst
                // first.
                xReport.DataDefinition.FormulaFields["lex2"].Text = "'" + FormulaTekst(Setuj.pAdresaAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex3"].Text = "'" + FormulaTekst(Setuj.pMestoAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex4"].Text = "'" + Setuj.pPoslovnaGodina + "'";
                xReport.DataDefinition.FormulaFields["lex5"].Text = "'" + BazneFunkcije.bfRptCaption("7831", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex6"].Text = "'" + BazneFunkcije.bfRptCaption("2655", wPrintSelection1.LanguageID) + " " + wPeriod.wEditBox1.Text + " - " + wPeriod.wEditBox2.Text + "'";
                xReport.DataDefinition.FormulaFields["lex7"].Text = "'" + BazneFunkcije.bfRptCaption("142", wPrintSelection1.LanguageID) + ":'";
                // Shows the selected partner as "[code] name".
                xReport.DataDefinition.FormulaFields["lex8"].Text = "'[" + konsPartner.wEditBox1.Text + "] " + FormulaTekst(konsPartner.wEditBox2.Text) + "'";
                xReport.DataDefinition.FormulaFields["lex9"].Text = "'" + BazneFunkcije.bfRptCaption("104", wPrintSelection1.LanguageID) + ":'";

                string koja_cena = "";
                         
                // Chooses the lex10 text by analytics type; the MP/VP/other split follows the tags
                // added to cbTipAnalitike.
                if (cbTipAnalitike.SelectedItem.Tag.ToString() == "MP")
                    koja_cena = "'" + BazneFunkcije.bfRptCaption("", wPrintSelection1.LanguageID) + "'";
                else if (cbTipAnalitike.SelectedItem.Tag.ToString() == "VP")
                    koja_cena = "'" + BazneFunkcije.bfRptCaption("", wPrintSelection1.LanguageID) + "'";
                else
                    koja_cena = "'" + BazneFunkcije.bfRptCaption("", wPrintSelection1.LanguageID) + "'";

                // lex10 already carries its own quotes from the branch above, so it is assigned as
                // is.
                xReport.DataDefinition.FormulaFields["lex10"].Text = koja_cena;
                xReport.DataDefinition.FormulaFields["lex11"].Text = "'" + BazneFunkcije.bfRptCaption("142", wPrintSelection1.LanguageID) + ":'";
                xReport.DataDefinition.FormulaFields["lex12"].Text = "'[" + konsOrgJed.wEditBox1.Text + "] " + FormulaTekst(konsOrgJed.wEditBox2.Text) + "'";
                xReport.DataDefinition.FormulaFields["lex13"].Text = "'" + BazneFunkcije.bfRptCaption("2320", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex14"].Text = "'" + BazneFunkcije.bfRptCaption("25", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex15"].Text = "'" + BazneFunkcije.bfRptCaption("397", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex16"].Text = "'" + BazneFunkcije.bfRptCaption("404", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex17"].Text = "'" + BazneFunkcije.bfRptCaption("405", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex18"].Text = "'" + BazneFunkcije.bfRptCaption("912", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex19"].Text = "'" + BazneFunkcije.bfRptCaption("316", wPrintSelection1.LanguageID) + "'";

                // lex20 to lex22 join a caption with a second, lower-cased caption, giving
                // two-word headings.
                xReport.DataDefinition.FormulaFields["lex20"].Text = "'" + BazneFunkcije.bfRptCaption("404", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("272", wPrintSelection1.LanguageID).ToLower() + "'";

                xReport.DataDefinition.FormulaFields["lex21"].Text = "'" + BazneFunkcije.bfRptCaption("405", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("272", wPrintSelection1.LanguageID).ToLower() + "'";

                xReport.DataDefinition.FormulaFields["lex22"].Text = "'" + BazneFunkcije.bfRptCaption("912", wPrintSelection1.LanguageID) + " " + BazneFunkcije.bfRptCaption("272", wPrintSelection1.LanguageID).ToLower() + "'";
                
              
                xReport.DataDefinition.FormulaFields["lex30"].Text = "'" + BazneFunkcije.bfRptCaption("11139", wPrintSelection1.LanguageID) + "'";
                
                xReport.DataDefinition.FormulaFields["lex37"].Text = "'" + BazneFunkcije.bfRptCaption("107", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex38"].Text = "'" + Setuj.pSifraUsera + "'";
                xReport.DataDefinition.FormulaFields["lex39"].Text = "'" + BazneFunkcije.bfRptCaption("105", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex40"].Text = "'" + BazneFunkcije.bfRptCaption("2264", wPrintSelection1.LanguageID).ToLower() + "'";           

                // Assigning the source and refreshing renders the report; any exception here or
                // above is caught below.
                crystalReportViewer1.ReportSource = xReport;
                crystalReportViewer1.RefreshReport();
            }
            catch (Exception xcp)
            {
                // The exception text is shown as an info message and the method reports failure
                // with 1.
                PorukaDlg.PrikaziInfoPoruku(xcp.Message);
                this.molimSacekajte1.Visible = false;
                return 1;
            }
            finally
            {
                // Runs after both success and the catch, so the DataSet is released and the wait
                // indicator hidden either way.
                xDataSet.Dispose();
                this.molimSacekajte1.Visible = false;
            }
            return 0;
        }

        #endregion

        #region Izvestaj_2_3

        /// <summary>
        /// Builds the report for all org units or for the ALL analytics type; the model picker
        /// selects the layout. Returns 0 on success, 1 on no data or an exception.
        /// </summary>
        int Izvestaj_2_3()
        {
            crystalReportViewer1.ReportSource = null;
            this.molimSacekajte1.Visible = true;
            DataSet xDataSet = new DataSet();
            object[,] xParametri = new object[8, 2];
            xParametri[0, 0] = "@sifra_preduzeca";
            xParametri[0, 1] = Setuj.pAktivnoPreduzece;
            xParametri[1, 0] = "@jezik_id";
            xParametri[1, 1] = wPrintSelection1.LanguageID;
            xParametri[2, 0] = "@sifra_partnera";
            xParametri[2, 1] = meConvert2Int32(konsPartner.wEditBox1.Text);
            xParametri[3, 0] = "@datum_od";
            xParametri[3, 1] = wPeriod.DatumOd;
            xParametri[4, 0] = "@datum_do";
            xParametri[4, 1] = wPeriod.DatumDo;
            xParametri[5, 0] = "@KojaCena";
            xParametri[5, 1] = meConvert2Int32(cbCena.SelectedItem.Tag.ToString());

            xParametri[6, 0] = "@model";
            // Instead of an org-unit code this report sends the model tag, K or A as added in
            // Formatiraj, so the stored procedure can shape its result for the layout.
            xParametri[6, 1] = cbModel.SelectedItem.Tag.ToString();
            
            xParametri[7, 0] = "@tip_OJ";
            xParametri[7, 1] = cbTipAnalitike.SelectedItem.Tag.ToString();
           
            // The same procedure serves both layouts; only the report class and expected table
            // name differ below.
            StoredProcedureKatalog = "sp_RptPregledObavezaZaAmbalazu_izvestaj5";
            xDataSet = KreirajDatasetPodaci(StoredProcedureKatalog, xParametri);
            if (xDataSet.Tables.Count < 1)
            {
                this.molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
                return 1;
            }
            if (xDataSet.Tables[0].Rows.Count < 1)
            {
                this.molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
                return 1;
            }
            try
            {
                // Model K binds rPregledObavezaAmbalazaHO_2 to a table named after the procedure;
                // any other model binds rPregledObavezaAmbalazaHO_3, whose table name carries a _1
                // suffix, so the rename must match the chosen class.
                if (cbModel.SelectedItem.Tag.ToString() == "K")
                {
                    xDataSet.Tables[0].TableName = StoredProcedureKatalog;
                    xReport = new rPregledObavezaAmbalazaHO_2();
                    xReport.SetDataSource(xDataSet);
                }
                else
                {
                    xDataSet.Tables[0].TableName = StoredProcedureKatalog + "_1";
                    xReport = new rPregledObavezaAmbalazaHO_3();
                    xReport.SetDataSource(xDataSet);
                }
                
                // Caption
                xReport.DataDefinition.FormulaFields["lex1"].Text = "'" + FormulaTekst(Setuj.pNazivAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex2"].Text = "'" + FormulaTekst(Setuj.pAdresaAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex3"].Text = "'" + FormulaTekst(Setuj.pMestoAktivnogPreduzeca) + "'";
                xReport.DataDefinition.FormulaFields["lex4"].Text = "'" + Setuj.pPoslovnaGodina + "'";
                // The title gets a fixed " - HO" suffix, matching the form caption set in
                // Formatiraj.
                xReport.DataDefinition.FormulaFields["lex5"].Text = "'" + BazneFunkcije.bfRptCaption("7831", wPrintSelection1.LanguageID) + " - HO'";
                xReport.DataDefinition.FormulaFields["lex6"].Text = "'" + BazneFunkcije.bfRptCaption("2655", wPrintSelection1.LanguageID) + " " + wPeriod.wEditBox1.Text + " - " + wPeriod.wEditBox2.Text + "'";
                xReport.DataDefinition.FormulaFields["lex7"].Text = "'" + BazneFunkcije.bfRptCaption("63", wPrintSelection1.LanguageID) + ":'";
                xReport.DataDefinition.FormulaFields["lex8"].Text = "'[" + konsPartner.wEditBox1.Text + "] " + FormulaTekst(konsPartner.wEditBox2.Text) + "'";
                xReport.DataDefinition.FormulaFields["lex9"].Text = "'" + BazneFunkcije.bfRptCaption("104", wPrintSelection1.LanguageID) + ":'";

                string koja_cena = "";

                // The caption ids used for MP, VP and ALL are the same ones shown in the analytics
                // combo, so the report names the type the user picked.
                if (cbTipAnalitike.SelectedItem.Tag.ToString() == "MP")
                    koja_cena = "'" + BazneFunkcije.bfRptCaption("7833", wPrintSelection1.LanguageID) + "'";
                else if (cbTipAnalitike.SelectedItem.Tag.ToString() == "VP")
                    koja_cena = "'" + BazneFunkcije.bfRptCaption("7834", wPrintSelection1.LanguageID) + "'";
                else
                    koja_cena = "'" + BazneFunkcije.bfRptCaption("7835", wPrintSelection1.LanguageID) + "'";

                xReport.DataDefinition.FormulaFields["lex10"].Text = koja_cena;
                xReport.DataDefinition.FormulaFields["lex11"].Text = "'" + BazneFunkcije.bfRptCaption("142", wPrintSelection1.LanguageID) + ":'";
                xReport.DataDefinition.FormulaFields["lex12"].Text = "'" + BazneFunkcije.bfRptCaption("2481", wPrintSelection1.LanguageID) + "'";
                // lex25 shows the model's name, using the same caption ids 601 and 600 that label
                // the K and A items in cbModel.
                if (cbModel.SelectedItem.Tag.ToString() == "K")
                {
                    xReport.DataDefinition.FormulaFields["lex25"].Text = "'" + BazneFunkcije.bfRptCaption("601", wPrintSelection1.LanguageID) + "'";
                }
                else
                {
                    xReport.DataDefinition.FormulaFields["lex25"].Text = "'" + BazneFunkcije.bfRptCaption("600", wPrintSelection1.LanguageID) + "'";
                }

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
                xReport.DataDefinition.FormulaFields["lex31"].Text = "'" + BazneFunkcije.bfRptCaption("11140", wPrintSelection1.LanguageID) + "'";

                xReport.DataDefinition.FormulaFields["lex37"].Text = "'" + BazneFunkcije.bfRptCaption("107", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex38"].Text = "'" + Setuj.pSifraUsera + "'";
                xReport.DataDefinition.FormulaFields["lex39"].Text = "'" + BazneFunkcije.bfRptCaption("105", wPrintSelection1.LanguageID) + "'";
                xReport.DataDefinition.FormulaFields["lex40"].Text = "'" + BazneFunkcije.bfRptCaption("2264", wPrintSelection1.LanguageID).ToLower() + "'";

                crystalReportViewer1.ReportSource = xReport;
                crystalReportViewer1.RefreshReport();
            }
            catch (Exception xcp)
            {
                PorukaDlg.PrikaziInfoPoruku(xcp.Message);
                this.molimSacekajte1.Visible = false;
                return 1;
            }
            finally
            {
                xDataSet.Dispose();
                this.molimSacekajte1.Visible = false;
            }
            return 0;
        }

        #endregion

        /// <summary>
        /// The org-unit checkbox handler is attached here, after InitializeComponent has created
        /// the consult's inner controls.
        /// </summary>
        private void RptEvidencijaCekova_Load(object sender, EventArgs e)
        {
            // Attached before Formatiraj, so any checkbox change made while the form is set up
            // already updates the label and model picker.
            konsOrgJed.wCheckBox1.CheckedChanged += new EventHandler(konsOrgJed_CheckedChanged);
            Formatiraj();
        }

        /// <summary>
        /// Fills the captions and combo items; the tag given with each item is what the builders
        /// later read from SelectedItem.Tag.
        /// </summary>
        void Formatiraj()
        {            
            //tekst forme
            this.Text = BazneFunkcije.bfMojCaption("7831") + " - HO";
            gbAnalitika.Text = BazneFunkcije.bfMojCaption("104");
            // Item order matters: cbTipAnalitike_SelectedIndexChanged treats indexes 0 and 1 (MP,
            // VP) as org-unit analytics and index 2 (ALL) as the case without a unit.
            cbTipAnalitike.Items.Add(BazneFunkcije.bfMojCaption("7833"), "MP");
            cbTipAnalitike.Items.Add(BazneFunkcije.bfMojCaption("7834"), "VP");
            cbTipAnalitike.Items.Add(BazneFunkcije.bfMojCaption("7835"), "ALL");
            // Preselecting the first item means SelectedItem is never null when the builders read
            // its tag.
            cbTipAnalitike.SelectedIndex = 0;

            labCena.Text = BazneFunkcije.bfMojCaption("316") + ":";

            labModel.Text = BazneFunkcije.bfMojCaption("914") + ":";
            
            // cb Cena
            cbCena.Items.Add(BazneFunkcije.bfMojCaption("456"), 274);
            // The integer tags are passed on as @KojaCena; index 0 is preselected below so a price
            // is always chosen.
            cbCena.Items.Add(BazneFunkcije.bfMojCaption("7825"), 411);
            cbCena.Items.Add(BazneFunkcije.bfMojCaption("644"), 219);
            cbCena.Items.Add(BazneFunkcije.bfMojCaption("7458"), 225);
            cbCena.Items.Add(BazneFunkcije.bfMojCaption("1380"), 631);
         
            cbCena.SelectedIndex = 0;

            // cb Model
            cbModel.Items.Add(BazneFunkcije.bfMojCaption("601"), "K");
            // Model tags K and A decide the layout in Izvestaj_2_3; only K is tested there, so any
            // other tag gets the A layout.
            cbModel.Items.Add(BazneFunkcije.bfMojCaption("600"), "A");
            cbModel.SelectedIndex = 0;

            // With the partner's checkbox off and disabled, the user cannot pick all partners, so
            // ProveraKontrola always requires a partner code in this form.
            konsPartner.wCheckBox1.Checked = false;
            konsPartner.wCheckBox1.Enabled = false;
            konsPartner.wLabel1.ViewStyle.TextColor = System.Drawing.Color.IndianRed;
            konsPartner.wEditBox1.Focus();
        }

         /// <summary>
         /// Keeps the org-unit label and the model picker in step with the consult's all/one
         /// checkbox.
         /// </summary>
         private void konsOrgJed_CheckedChanged(object sender, EventArgs e)
         {
             if (konsOrgJed.wCheckBox1.Checked)
             {
                 this.konsOrgJed.wLabel1.Text = BazneFunkcije.bfMojCaption("400");
             }
             else
             {
                 this.konsOrgJed.wLabel1.Text = BazneFunkcije.bfMojCaption("142");
             }

             // The model only affects Izvestaj_2_3, which runs when the consult is checked, so the
             // picker is shown only then.
             labModel.Visible = cbModel.Visible = konsOrgJed.wCheckBox1.Checked;
         }

         private void cbModel_VisibleChanged(object sender, EventArgs e)
         {
         }

        /// <summary>
        /// Switches the org-unit consult back to its checked state; the CheckedChanged handler then
        /// updates the label and model picker.
        /// </summary>
        void PonistiConsult()
        {
             if (!konsOrgJed.wCheckBox1.Checked)
             {
                 konsOrgJed.wCheckBox1.Checked = true;
             }
        }

        /// <summary>
        /// Returns -1 after showing an error with the consult's label and focusing its code box
        /// when a consult is unchecked with an empty code; returns 0 when both pass.
        /// </summary>
        int ProveraKontrola()
        {
            if (konsPartner.wCheckBox1.Checked == false && konsPartner.wEditBox1.Text.Trim() == "")
            {
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("83") + '\n' + konsPartner.wLabel1.Text);                
                konsPartner.wEditBox1.Focus();
                return -1;
            }  
            if (konsOrgJed.wCheckBox1.Checked == false && konsOrgJed.wEditBox1.Text.Trim() == "")
            {
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("83") + '\n' + konsOrgJed.wLabel1.Text);
                konsOrgJed.wEditBox1.Focus();
                return -1;
            }           
            return 0;
        }

        /// <summary>
        /// Overrides the base check done before the form starts; when EpAplUtilities reports this
        /// is not a head office, message 3078 is shown and false is returned.
        /// </summary>
        public override bool IspunjenPreduslovZaStartovanje
        {
            get
            {
                bool rez = true;
                // Read outside the try, so an exception from this property reaches the caller; an
                // exception while showing the message is swallowed and leaves rez true.
                bool detaljnaSifra = EpAplUtilities.EpDaLiSamHeadOffice;
                try
                {
                    if (!detaljnaSifra)
                    {
                        string porukaStr = BazneFunkcije.dajTextPoruke("3078");
                        PorukaDlg.PrikaziInfoPoruku(porukaStr);
                        rez = false;
                    }
                }
                catch (Exception)
                {

                }
                return rez;
            }
        }


        /// <summary>
        /// Indexes 0 and 1 (MP, VP) show the org-unit consult reset to checked; any other index
        /// hides it and shows the model picker, which routes preview and print to Izvestaj_2_3.
        /// </summary>
        private void cbTipAnalitike_SelectedIndexChanged(object sender, EventArgs e)
        {           
            if (cbTipAnalitike.SelectedIndex == 0 || cbTipAnalitike.SelectedIndex == 1)
            {
                PonistiConsult();
                konsOrgJed.Visible = true;
            }
            else
            {
                konsOrgJed.Visible = false;
                labModel.Visible = true;
                cbModel.Visible = true;                
            }
        }

        /// <summary>
        /// Validates, then runs one builder; the two conditions below are complementary, so exactly
        /// one report is built per click.
        /// </summary>
        private void wPrintButtonsVertical2_WPrintButtonsVerticalPreviewClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventArgs e)
        {                
                if (ProveraKontrola() < 0) return;
                // Visible and unchecked means a single org unit was chosen, which needs
                // Izvestaj_1.
                if (konsOrgJed.Visible && konsOrgJed.wCheckBox1.Checked == false && konsOrgJed.Visible == true)
                {
                    Izvestaj_1();
                }
                // Hidden consult (ALL analytics) or a checked consult (all units) goes to
                // Izvestaj_2_3.
                if (konsOrgJed.Visible == false || (konsOrgJed.Visible == true && konsOrgJed.wCheckBox1.Checked == true))
                {
                    Izvestaj_2_3();
                }
        }

        /// <summary>
        /// Prints the report in the viewer, building one first only when the viewer is empty;
        /// filter changes made after a preview are not applied until the viewer is cleared by
        /// another build.
        /// </summary>
        private void wPrintButtonsVertical2_WPrintButtonsVerticalPrintClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPrintEventArgs e)
        {
            int rezultat = 0;
            // rezultat stays 0 when a report is already shown, so printing proceeds with the
            // existing xReport; failed validation returns without printing.
            if (crystalReportViewer1.ReportSource == null)
            {
                if (ProveraKontrola() < 0) return;
                if (konsOrgJed.Visible && konsOrgJed.wCheckBox1.Checked == false && konsOrgJed.Visible == true)
                {
                    rezultat = Izvestaj_1();
                }
                if (konsOrgJed.Visible == false || (konsOrgJed.Visible == true && konsOrgJed.wCheckBox1.Checked == true))
                {
                    rezultat = Izvestaj_2_3();
                }
            }

            // Only a 0 from the builder, or an already built report, leads to the print dialog; a
            // 1 from no data or an error stops here.
            if (rezultat == 0)
            {
                
                                // Forces portrait and hands the shared printer settings to the
                                // dialog, so the user's choices land back in PrinterSettings.
                                wPrintButtonsVertical1.PrinterSettings.DefaultPageSettings.Landscape = false;
                                wPrintButtonsVertical1.printDialog1.PrinterSettings = wPrintButtonsVertical1.PrinterSettings;
                                DialogResult result = wPrintButtonsVertical1.printDialog1.ShowDialog(this);
                                if (result == DialogResult.OK)
                                {
                                    // Prints on the chosen printer with the dialog's copy count
                                    // and page range, without collation.
                                    xReport.PrintOptions.PrinterName = wPrintButtonsVertical1.PrinterSettings.PrinterName;
                                    xReport.PrintToPrinter((Int32)(wPrintButtonsVertical1.PrinterSettings.Copies), false, wPrintButtonsVertical1.PrinterSettings.FromPage, wPrintButtonsVertical1.PrinterSettings.ToPage);

                                }
           }
        }
    }
}
