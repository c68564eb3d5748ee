/*
 * Builds and shows a Crystal report from the rows that one stored procedure returns for the active
 * company and the chosen print language. The report is built when the form loads and again on each
 * preview click, and the print button sends the report on screen to a printer picked in a dialog.
 * The form keeps the last report it built in a field, which the print handler reads and Dispose
 * releases. Printing therefore needs a preview that found data, and the handler checks the
 * viewer's source before it prints.
 */
namespace Robno {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Data;
    using BazneKlase;
    using BazneKlase.EpUtil;
    using Europos.Windows.Controls.HubieDialogs;
    using BibliotekaKlasa;
	using CrystalDecisions.CrystalReports.Engine;
    using Robno.RptForme;
    using Robno.RptForme.Reports;

    public class RptOrgJedNacinTrebovanja : evveVel.EpRptForm {
        #region Konstruktori, destruktori

        public RptOrgJedNacinTrebovanja() {
            InitializeComponent();
        }

        /// <summary>
        /// Along with the designer components, this also releases the last report that Izvestaj
        /// built, if one was made.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }

                if (xReport != null) xReport.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.wPrintButtons1 = new RControls.UI.Controls.WPrintButtons.WPrintButtons();
            this.wPrintSelection1 = new RControls.UI.Controls.WPrintSelection.WPrintSelection();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            this.SuspendLayout();
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Location = new System.Drawing.Point(200, 328);
            // 
            // wPrintButtons1
            // 
            this.wPrintButtons1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wPrintButtons1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(206)))));
            this.wPrintButtons1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wPrintButtons1.Location = new System.Drawing.Point(504, 14);
            this.wPrintButtons1.Name = "wPrintButtons1";
            EpHelp.SetShowHelp(this.wPrintButtons1, false);
            this.wPrintButtons1.Size = new System.Drawing.Size(268, 22);
            this.wPrintButtons1.TabIndex = 11;
            this.wPrintButtons1.WPrintButtonsPrintClick += new RControls.UI.Controls.WPrintButtons.WPrintButtons.WPrintButtonsPrintEventHandler(this.wPrintButtons1_WPrintButtonsPrintClick);
            this.wPrintButtons1.WPrintButtonsPreviewClick += new RControls.UI.Controls.WPrintButtons.WPrintButtons.WPrintButtonsPreviewEventHandler(this.wPrintButtons1_WPrintButtonsPreviewClick);
            // 
            // wPrintSelection1
            // 
            this.wPrintSelection1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
            this.wPrintSelection1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wPrintSelection1.LanguageID = 0;
            this.wPrintSelection1.LanguageLCID = 0;
            this.wPrintSelection1.Location = new System.Drawing.Point(16, 16);
            this.wPrintSelection1.Name = "wPrintSelection1";
            this.wPrintSelection1.Size = new System.Drawing.Size(353, 20);
            this.wPrintSelection1.TabIndex = 2;
            this.wPrintSelection1.TabStop = false;
            EpToolTip.SetToolTip(this.wPrintSelection1, "Izaberite jezik štampe");
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(8, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 48);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 64);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = null;
            this.crystalReportViewer1.Size = new System.Drawing.Size(792, 504);
            this.crystalReportViewer1.TabIndex = 4;
            this.crystalReportViewer1.TabStop = false;
            // 
            // RptOrgJedNacinTrebovanja
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.molimSacekajte1,
                                                                          this.crystalReportViewer1,
                                                                          this.wPrintSelection1,
                                                                          this.wPrintButtons1,
                                                                          this.groupBox1});

            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "RptOrgJedNacinTrebovanja";
            this.pIdLexeme = 7069;
            EpHelp.SetShowHelp(this, false);
            this.Text = "[nacin trebovanja po OJ]";
            this.Load += new System.EventHandler(this.Rpt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion

        #region Privatne varijable
        private RControls.UI.Controls.WPrintButtons.WPrintButtons wPrintButtons1;
        private RControls.UI.Controls.WPrintSelection.WPrintSelection wPrintSelection1;
        private int        _xPk_IdOperator                 = 0;
        private int        _xPk_IdZaposleni                = 0;
        private string     _xPrezimeImeZaposleni           = "";
        /// <summary>
        /// Izvestaj sets this again before each query and also uses it as the name of the first
        /// result table.
        /// </summary>
        private string StoredProcedureKatalog = "sp_RptOrgJedinicaNacinTrebovanja";
        
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		/// <summary>
		/// Stays null until Izvestaj gets rows back, then holds the report shown in the viewer,
		/// which the print handler reads.
		/// </summary>
		private ReportClass xReport=null;
        private System.Windows.Forms.GroupBox groupBox1;
        private string TextSortiran = string.Empty;

        #endregion

        #region Dogadjaji
     
        /// <summary>
        /// The window title is set first, and then the report is built with the language the
        /// selection control holds at load time.
        /// </summary>
        private void Rpt_Load(object sender, System.EventArgs e) {
            if (this.DesignMode) return;
            SetujLekseme();
            // Clearing the source first means that if no rows come back, the viewer stays empty
            // and the print handler refuses to print.
            this.crystalReportViewer1.ReportSource = null;
            Izvestaj();         
        }

        private void wPrintButtons1_WPrintButtonsPreviewClick(object sender, RControls.UI.Controls.WPrintButtons.WPrintButtons.WPrintButtonsPreviewEventArgs e) {
            if (this.DesignMode) return;
            this.crystalReportViewer1.ReportSource = null;
            Izvestaj();
        }

        #endregion

        /// <summary>
        /// Runs the query, checks that it returned data, builds the report and fills its text
        /// fields, then hands it to the viewer, showing the wait indicator meanwhile.
        /// </summary>
        private void Izvestaj() {
            StoredProcedureKatalog = "sp_RptOrgJedinicaNacinTrebovanja";
            molimSacekajte1.Visible = true;
            DataSet ds = new DataSet();
            
            // Each row of this array is one parameter: column 0 holds its name and column 1 its
            // value, so two rows give two parameters.
            object[,] pParam = new object[2, 2];

            pParam[0, 0] = "@sifra_preduzeca";
            pParam[0, 1] = Setuj.pAktivnoPreduzece;

            pParam[1, 0] = "@jezik_id";
            pParam[1, 1] = wPrintSelection1.LanguageID;

            ds = KreirajDatasetPodaci(StoredProcedureKatalog, pParam);
            
            // When there is no table, or the first table has no rows, message 279 is shown, the
            // wait indicator is hidden and no report is created.
            if (ds.Tables.Count < 1) {
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("279"));
                molimSacekajte1.Visible = false;
            }
            else if (ds.Tables[0].Rows.Count < 1) {
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("279"));
                molimSacekajte1.Visible = false;
            }
            else {
                // The report matches dataset tables by name, so the first table takes the
                // procedure name before it is bound.
                ds.Tables[0].TableName = StoredProcedureKatalog;

                try {
                    #region Crystal Report Design
                    xReport = new rOrgJedNacinTrebovanja();

                    xReport.SetDataSource(ds);
                    // Formula fields are set by index, and each gets a quoted string literal. For
                    // example, the name O'Neil becomes 'O''Neil' after FormulaTekst.
                    xReport.DataDefinition.FormulaFields[0].Text            = "'" + FormulaTekst(Setuj.pNazivAktivnogPreduzeca) + "'";
                    xReport.DataDefinition.FormulaFields[1].Text            = "'" + FormulaTekst(Setuj.pAdresaAktivnogPreduzeca) + "'";
                    xReport.DataDefinition.FormulaFields[2].Text            = "'" + FormulaTekst(Setuj.pMestoAktivnogPreduzeca) + "'";
                    // The business year and, below, the user code go in without FormulaTekst, so
                    // they are not escaped.
                    xReport.DataDefinition.FormulaFields[3].Text            = "'" + Setuj.pPoslovnaGodina + "'";

                    // Lexeme 7069 is the same caption used for the window title and for the viewer
                    // tab in prikazTab.
                    xReport.DataDefinition.FormulaFields[4].Text            = "'" + FormulaTekst(BazneFunkcije.bfRptCaption("7069", wPrintSelection1.LanguageID)) + "'";
                    // za podnozje
                    xReport.DataDefinition.FormulaFields[36].Text            = "'" + FormulaTekst(BazneFunkcije.bfRptCaption("107", wPrintSelection1.LanguageID)) + "'";
                    xReport.DataDefinition.FormulaFields[37].Text            = "'" + Setuj.pSifraUsera + "'";
                    xReport.DataDefinition.FormulaFields[38].Text            = "'" + FormulaTekst(BazneFunkcije.bfRptCaption("105", wPrintSelection1.LanguageID)) + "'";
                    xReport.DataDefinition.FormulaFields[39].Text            = "'" + FormulaTekst(BazneFunkcije.bfRptCaption("106", wPrintSelection1.LanguageID)) + "'";
                    xReport.DataDefinition.FormulaFields[9].Text            = "'" + FormulaTekst(BazneFunkcije.bfRptCaption("3173", wPrintSelection1.LanguageID)) + "'";
                    xReport.DataDefinition.FormulaFields[10].Text            = "'" + FormulaTekst(BazneFunkcije.bfRptCaption("25", wPrintSelection1.LanguageID)) + "'";
                    xReport.DataDefinition.FormulaFields[11].Text            = "'" + FormulaTekst(BazneFunkcije.bfRptCaption("26", wPrintSelection1.LanguageID)) + "'";
                    xReport.DataDefinition.FormulaFields[12].Text            = "'" + FormulaTekst(BazneFunkcije.bfRptCaption("914", wPrintSelection1.LanguageID)) + "'";
                    xReport.DataDefinition.FormulaFields[13].Text            = "'" + FormulaTekst(BazneFunkcije.bfRptCaption("571", wPrintSelection1.LanguageID)) + "'";
                    xReport.DataDefinition.FormulaFields[14].Text            = "'" + FormulaTekst(BazneFunkcije.bfRptCaption("6569", wPrintSelection1.LanguageID)) + "'";


                    // The source is set before prikazTab so the viewer has built its page view,
                    // and RefreshReport then draws the report.
                    this.crystalReportViewer1.ReportSource  = xReport;
                    prikazTab();
                    this.crystalReportViewer1.RefreshReport();
                    #endregion
                }
                catch(Exception ex) {
                    // Any failure while building the report is only shown as a message. The
                    // finally block still releases the dataset and hides the wait indicator in
                    // every case.
                    PorukaDlg.PrikaziGresku(ex.Message);
                }
                finally {
                    ds.Dispose();
                    molimSacekajte1.Visible = false;
                }
            }

        }

        /// <summary>
        /// Prints the report already built by a preview. Without one, it only shows a message
        /// asking the user to generate the report first.
        /// </summary>
        private void wPrintButtons1_WPrintButtonsPrintClick(object sender, RControls.UI.Controls.WPrintButtons.WPrintButtons.WPrintButtonsPrintEventArgs e) {
            if (this.DesignMode) return;
            if (crystalReportViewer1.ReportSource != null) {
                #region Stampa direktna
                // Copies the report's paper orientation into the printer settings, so the dialog
                // opens matching the report layout.
                wPrintButtons1.PrinterSettings.DefaultPageSettings.Landscape = xReport.PrintOptions.PaperOrientation == CrystalDecisions.Shared.PaperOrientation.Landscape;
                wPrintButtons1.printDialog1.PrinterSettings = wPrintButtons1.PrinterSettings;

                DialogResult result = wPrintButtons1.printDialog1.ShowDialog(this);
                if (result == DialogResult.OK) {
                    xReport.PrintOptions.PrinterName = wPrintButtons1.PrinterSettings.PrinterName;
                    // Copies, converted to int, and the page range come from the dialog's
                    // settings, and collation is turned off.
                    xReport.PrintToPrinter(Convert.ToInt32(wPrintButtons1.PrinterSettings.Copies), false, wPrintButtons1.PrinterSettings.FromPage, wPrintButtons1.PrinterSettings.ToPage);
                }
                #endregion
            }
            else
                EpMessageBox.Show(BazneFunkcije.dajTextPoruke("4"), "Morate generisati izveštaj na taster EKRAN !", true, EpMessageBoxType.OK, EpMessageBoxIcon.Information);
        } 
             
        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted formula literal. A null
        /// input returns null, which the caller's concatenation turns into the empty literal ''.
        /// </summary>
        private static string FormulaTekst(string tekst) {
            return tekst?.Replace("'", "''");
        }

        private void NapuniKontrole() {

        }

        private bool ProveraKontrola() {
            bool isOK = true;
            return isOK;
        }

        /// <summary>
        /// Sets only the window title, from lexeme 7069.
        /// </summary>
        private void SetujLekseme() {
            this.Text = BazneFunkcije.bfMojCaption("7069");
        }

        private void SetujPolaznuInputKontrolu() {
        }


        /// <summary>
        /// Finds the viewer's page view and renames the first tab of each control inside it to the
        /// localized report caption. Each of those controls is cast to TabControl, and any
        /// exception is swallowed, so a different viewer layout just leaves the default tab text.
        /// </summary>
        private void prikazTab()
        {
            try
            {
                foreach (Control c in crystalReportViewer1.Controls)
                {
                    if (c.GetType() == typeof(CrystalDecisions.Windows.Forms.PageView))
                    {
                        foreach (Control d in c.Controls)
                        {
                            ((TabControl)d).TabPages[0].Text = BazneFunkcije.bfRptCaption("7069", wPrintSelection1.LanguageID);
                        }
                    }
                }
            }
            catch { }
            finally
            {
                // Runs whether or not the renaming worked, so the viewer always repaints.
                crystalReportViewer1.Refresh();
            }
        }
    }
}
