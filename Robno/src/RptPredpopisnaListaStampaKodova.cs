/*
 * Builds a Crystal Reports catalogue for one pre-inventory list document and lets the user preview
 * or print it in a chosen language. The int constructor stores the document id in FkDok and builds
 * the report at once, while Load only sets the window title and the language selector's tooltip.
 * Izvestaj queries the stored procedure with the active company, the selected language and FkDok,
 * then loads the report layout through ExternalReportsHelper. It binds the result to that layout,
 * shows it in the viewer and keeps it in xReport. Preview always rebuilds the report, and print
 * rebuilds it only when the viewer is empty before printing xReport.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using BazneKlase.EpUtil;
using Europos.Windows.Controls.HubieDialogs;
using CrystalDecisions.CrystalReports.Engine;
using StampeDokumenata;
using Robno;

namespace Robno
{
    /// <summary>
    /// Shows and prints the item catalogue of one pre-inventory list document, selected by the
    /// document id passed to the constructor.
    /// </summary>
    public class RptPredpopisnaListaStampaKodova : evveVel.EpRptForm
    {
        private RControls.UI.Controls.WPrintSelection.WPrintSelection wPrintSelection1;
        private System.Windows.Forms.GroupBox groupBox1;
        private RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical wPrintButtonsVertical1;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private string StoredProcedureKatalog = "sp_RptDokumentPredpopisnaListaKatalog";
        /// <summary>
        /// Holds the report last built by Izvestaj. The print handler prints this object, and
        /// Dispose releases it together with the form.
        /// </summary>
        private ReportDocument xReport = null;
        /// <summary>
        /// Passed unchanged to ExternalReportsHelper.KreirajReportRobniDokument, together with the
        /// layout name below.
        /// </summary>
        private bool GledamBazuZaModele = true;
        /// <summary>
        /// Layout name handed to ExternalReportsHelper as the first argument when the report is
        /// created.
        /// </summary>
        private string rKatalogPredpopisnaLista = "rKatalogPredpopisnaLista";

        private int FkDok = 0;
        /// <summary>
        /// Used on its own, this constructor builds no report. The first preview, or a print with
        /// an empty viewer, builds it.
        /// </summary>
        public RptPredpopisnaListaStampaKodova()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the report at once, before Load runs. It therefore uses the print language the
        /// selector holds at that moment (LanguageID 0 from InitializeComponent), so choosing
        /// another language needs a new preview.
        /// </summary>
        public RptPredpopisnaListaStampaKodova(int xIDPPL)
            : this()
        {
            // Must be set before Izvestaj runs, because Izvestaj reads it into the @Fk_Dokument
            // parameter.
            FkDok = xIDPPL;
            // The result is not checked here. After a failure the viewer keeps a null source, so
            // the next print attempts the build again.
            Izvestaj(0);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (xReport != null)
                    xReport.Dispose();
            }
            base.Dispose(disposing);
        }
        #region InitializeComponent
        private void InitializeComponent()
        {
            wPrintSelection1 = new RControls.UI.Controls.WPrintSelection.WPrintSelection();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            wPrintButtonsVertical1 = new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical();
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Location = new System.Drawing.Point(294, 283);
            // 
            // wPrintSelection1
            // 
            this.LAYOUT.XOwner = this;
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
            this.groupBox1.Location = new System.Drawing.Point(9, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(371, 48);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 129);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(1012, 560);
            this.crystalReportViewer1.TabIndex = 4;
            this.crystalReportViewer1.TabStop = false;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // wPrintButtonsVertical1
            // 
            this.wPrintButtonsVertical1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wPrintButtonsVertical1.BackColor = System.Drawing.Color.Gray;
            this.wPrintButtonsVertical1.DaLiC1 = false;
            this.wPrintButtonsVertical1.DaLiChart = false;
            this.wPrintButtonsVertical1.DaLiEkran = true;
            this.wPrintButtonsVertical1.DaLiGrid = false;
            this.wPrintButtonsVertical1.DaLiMail = true;
            this.wPrintButtonsVertical1.DaLiOpenOffice = false;
            this.wPrintButtonsVertical1.DaLiPDF = true;
            this.wPrintButtonsVertical1.DaLiSiroviExcel = false;
            this.wPrintButtonsVertical1.DaLiStampa = true;
            this.wPrintButtonsVertical1.DaLiZaTemplate = false;
            this.wPrintButtonsVertical1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wPrintButtonsVertical1.LexC1Excel = ((uint)(2913u));
            this.wPrintButtonsVertical1.LexSiroviExcel = ((uint)(14204u));
            this.wPrintButtonsVertical1.LexTemplate = ((uint)(15261u));
            this.wPrintButtonsVertical1.Location = new System.Drawing.Point(891, 1);
            this.wPrintButtonsVertical1.Name = "wPrintButtonsVertical1";
            this.wPrintButtonsVertical1.NeRadimDefault = false;
            this.wPrintButtonsVertical1.Size = new System.Drawing.Size(120, 125);
            this.wPrintButtonsVertical1.TabIndex = 5;
            this.wPrintButtonsVertical1.WPrintButtonsVerticalPrintClick += new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPrintEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalPrintClick);
            this.wPrintButtonsVertical1.WPrintButtonsVerticalPreviewClick += new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalPreviewClick);
            // 
            // RptPredpopisnaListaStampaKodova
            // 
            this.ClientSize = new System.Drawing.Size(1011, 690);
            this.Controls.Add(this.wPrintButtonsVertical1);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.wPrintSelection1);
            this.Controls.Add(this.groupBox1);
            this.Name = "RptPredpopisnaListaStampaKodova";
            this.pIdLexeme = ((uint)(5056u));
            EpHelp.SetShowHelp(this, false);
            this.Text = "";
            this.Load += new System.EventHandler(this.Rpt_Load);
            
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.wPrintSelection1, 0);
            this.Controls.SetChildIndex(this.crystalReportViewer1, 0);
            this.Controls.SetChildIndex(this.molimSacekajte1, 0);
            this.Controls.SetChildIndex(this.wPrintButtonsVertical1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #region Dogadjaji
        /// <summary>
        /// The report built by the constructor is already in the viewer at this point. Load only
        /// fills captions and repaints the form.
        /// </summary>
        private void Rpt_Load(object sender, System.EventArgs e)
        {
            Formatiraj();
            this.Refresh();
        }
        #endregion
        /// <summary>
        /// Returns 0 when the report is shown. Returns 1 when the procedure gives no table or no
        /// rows, or when building the report throws. The print handler prints only on 0.
        /// </summary>
        private int Izvestaj(int sta)
        {

            // The wait indicator is shown here and is hidden again on each return path below.
            molimSacekajte1.Visible = true;
            DataSet ds = new DataSet();
            // Three parameter rows: column 0 holds the parameter name and column 1 its value.
            object[,] pParam = new object[3, 2];

            pParam[0, 0] = "@sifra_preduzeca";
            pParam[0, 1] = BazneKlase.Setuj.pAktivnoPreduzece;

            pParam[1, 0] = "@jezik_id";
            pParam[1, 1] = wPrintSelection1.LanguageID;

            pParam[2, 0] = "@Fk_Dokument";
            pParam[2, 1] = this.FkDok;
            StoredProcedureKatalog = "sp_RptDokumentPredpopisnaListaKatalog"; 
            ds = KreirajDatasetPodaci(StoredProcedureKatalog, pParam);

            if (ds.Tables.Count < 1)
            {
                PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(2));
                molimSacekajte1.Visible = false;
                return 1;
            }


            // Reached only when at least one table came back. An empty first table gets the same
            // message and return code.
            if (ds.Tables[0].Rows.Count < 1)
            {
                PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(2));
                molimSacekajte1.Visible = false;
                return 1;
            }
            // Crystal binds DataSet tables to report tables by name, so the result table is
            // renamed to the name the report expects.
            ds.Tables[0].TableName = "sp_RptKatalogArtikalaProdaja";

            try
            {
                xReport = BibliotekaKlasa.ExternalReportsHelper.KreirajReportRobniDokument(rKatalogPredpopisnaLista, "", GledamBazuZaModele, BibliotekaKlasa.ErrorHandling.MessageBox);
                
                xReport.SetDataSource(ds);
                // The caption is wrapped in single quotes so Crystal reads it as a string literal.
                xReport.DataDefinition.FormulaFields["lex5"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("10705", wPrintSelection1.LanguageID) + "'";
                crystalReportViewer1.ReportSource = xReport;
                PrikazTab(BazneFunkcije.bfRptCaption("", wPrintSelection1.LanguageID));

                crystalReportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // The finally block still hides the wait indicator on this path.
                PorukaDlg.PrikaziGresku(ex.Message);
                return 1;
            }
            finally
            {
                ds.Dispose();
                molimSacekajte1.Visible = false;
            }
            // Reached only when the try block finished without an exception, so the viewer now
            // holds xReport.
            return 0;
        }

        /// <summary>
        /// Always returns 0, so the check in the preview handler never stops a rebuild.
        /// </summary>
        private int ProveraKontrola()
        {
           
            return 0;
        }

        /// <summary>
        /// Always returns 0.
        /// </summary>
        private int Formatiraj()
        {
            this.Text = BazneKlase.BazneFunkcije.bfMojCaption("");
            EpToolTip.SetToolTip(this.wPrintSelection1, BazneFunkcije.bfMojCaption("5307"));
            return 0;
        }

        private void PrikazTab(string text)
        {
            try
            {
                // Finds the viewer's PageView and renames the first tab of each TabControl inside
                // it. Any error is swallowed because only the tab caption depends on it, and the
                // viewer is refreshed either way.
                foreach (Control c in crystalReportViewer1.Controls)
                {
                    // This is an exact type comparison, so a control that only derives from
                    // PageView is not matched.
                    if (c.GetType() == typeof(CrystalDecisions.Windows.Forms.PageView))
                    {
                        foreach (Control d in c.Controls)
                        {
                            ((TabControl)d).TabPages[0].Text = text;

                        }
                    }
                }
            }
            catch { }
            finally
            {
                crystalReportViewer1.Refresh();
            }
        }

        private void wPrintButtonsVertical1_WPrintButtonsVerticalPrintClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPrintEventArgs e)
        {
            // Starting at 0 means a report already shown in the viewer goes straight to the print
            // dialog without being rebuilt.
            int ok = 0;

            // Builds the report only when none is shown. A failed build leaves ok at 1, so no
            // print dialog opens.
            if (crystalReportViewer1.ReportSource == null)
                ok = Izvestaj(0);

            if (ok == 0)
            {

                // This list always prints landscape, whatever the printer's default is.
                wPrintButtonsVertical1.PrinterSettings.DefaultPageSettings.Landscape = true;
                wPrintButtonsVertical1.printDialog1.PrinterSettings = wPrintButtonsVertical1.PrinterSettings;

                DialogResult result = wPrintButtonsVertical1.printDialog1.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    // The printer chosen in the dialog is copied into the report, because
                    // PrintToPrinter prints to the report's own printer setting.
                    xReport.PrintOptions.PrinterName = wPrintButtonsVertical1.PrinterSettings.PrinterName;
                    // Copies, and the from and to pages, come from the dialog's settings, and
                    // collation is turned off.
                    xReport.PrintToPrinter(Convert.ToInt32(wPrintButtonsVertical1.PrinterSettings.Copies), false, wPrintButtonsVertical1.PrinterSettings.FromPage, wPrintButtonsVertical1.PrinterSettings.ToPage);
                }

            }
        }

        private void wPrintButtonsVertical1_WPrintButtonsVerticalPreviewClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventArgs e)
        {
            // Clearing the source first means a failed rebuild leaves the viewer empty. A later
            // print then tries to rebuild instead of printing the older report.
            crystalReportViewer1.ReportSource = null;
            // ProveraKontrola always returns 0, so a preview always rebuilds the report.
            if (ProveraKontrola() < 0) { return; }
            else Izvestaj(0);
        }

    }
}
