using System;

namespace Robno
{
    public class RptStampaIzvestaja_Komisioniranje : evveVel.EpRptForm
    {
        DateTime DatumOd;
        DateTime DatumDo;

         private   RControls.UI.Controls.WPrintButtons.WPrintButtons wPrintButtons1;
        private RControls.UI.Controls.WPrintSelection.WPrintSelection wPrintSelection1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkExcel;
        private System.Windows.Forms.CheckBox chkAnaliticki;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private CrystalDecisions.CrystalReports.Engine.ReportClass xReport = null;
        private string OtpremnoMesto = "";
        private string StatusKomisioniranja = "";
        System.Data.DataTable dtPodaci = new System.Data.DataTable();

        private static string FormulaTekst(string tekst)
        {
            return tekst?.Replace("'", "''");
        }

        public RptStampaIzvestaja_Komisioniranje()
        {
            InitializeComponent();
        }

        public RptStampaIzvestaja_Komisioniranje(System.Data.DataTable pTabela,DateTime pDatumOd, DateTime pDatumDo,string pOtpMesto, string pStatusKomisioniranja)
            : this()
        {
            dtPodaci = pTabela;
            DatumOd = pDatumOd;
            DatumDo = pDatumDo;
            OtpremnoMesto = pOtpMesto;
            StatusKomisioniranja = pStatusKomisioniranja;
         
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (xReport != null)
                {
                    xReport.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.wPrintButtons1 = new RControls.UI.Controls.WPrintButtons.WPrintButtons();
            this.wPrintSelection1 = new RControls.UI.Controls.WPrintSelection.WPrintSelection();
            this.groupBox1=new System.Windows.Forms.GroupBox();
            this.chkExcel=new System.Windows.Forms.CheckBox();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.chkAnaliticki = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Location = new System.Drawing.Point(196, 288);
            // 
            // wPrintButtons1
            // 
            this.wPrintButtons1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wPrintButtons1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(206)))));
            this.wPrintButtons1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wPrintButtons1.Location = new System.Drawing.Point(504, 14);
            this.wPrintButtons1.Name = "wPrintButtons1";
            this.wPrintButtons1.Size = new System.Drawing.Size(268, 22);
            this.wPrintButtons1.TabIndex = 1;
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
            this.EpToolTip.SetToolTip(this.wPrintSelection1, "Izaberite jezik štampe");
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																chkExcel});
            this.groupBox1.Location = new System.Drawing.Point(8,0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 48);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // chkExcel
            // 
            this.chkExcel.Location = new System.Drawing.Point(424,20);
            this.chkExcel.Name = "chkExcel";
            this.chkExcel.Size = new System.Drawing.Size(64, 16);
            this.chkExcel.TabIndex = 137;
            this.chkExcel.Text = "Excel";

            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 104);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = null;
            this.crystalReportViewer1.Size = new System.Drawing.Size(792, 472);
            this.crystalReportViewer1.TabIndex = 4;
            this.crystalReportViewer1.TabStop = false;
            // 
            // chkAnaliticki
            // 
            this.chkAnaliticki.Location = new System.Drawing.Point(8, 64);
            this.chkAnaliticki.Name = "chkAnaliticki";
            this.chkAnaliticki.Size = new System.Drawing.Size(184, 15);
            this.chkAnaliticki.TabIndex = 137;
            // 
            // RptStampaIzvestaja_Komisioniranje
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.chkAnaliticki,
                                                                          this.molimSacekajte1,
                                                                          this.crystalReportViewer1,
                                                                          this.wPrintSelection1,
                                                                          this.wPrintButtons1,
                                                                          this.groupBox1});
           this.Name = "RptStampaIzvestaja_Komisioniranje";
            this.pIdLexeme = 5056;
            this.EpHelp.SetShowHelp(this, false);
            this.Text = "Izvestaji - nalozi";
            this.Load += new System.EventHandler(this.Rpt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
       
        void Rpt_Load(object sender, System.EventArgs e)
        {
            this.Formatiraj();
            this.Refresh();
         }

        private void wPrintButtons1_WPrintButtonsPreviewClick(object sender, RControls.UI.Controls.WPrintButtons.WPrintButtons.WPrintButtonsPreviewEventArgs e)
        {
            this.crystalReportViewer1.ReportSource = null;
          

            if (ProveraKontrola()<0)
            {
                return;
            }
            Izvestaj();
           
        }
        void Izvestaj()
        {
            try
            {
                if (this.chkExcel.Checked == true)
                {
                    System.Data.DataTable dtPodaci1 = new System.Data.DataTable();
                    dtPodaci1 =dtPodaci.Copy();
                    dtPodaci1.Columns["Broj"].ColumnName = "Broj komis.";
                    dtPodaci1.Columns["sifra"].ColumnName = "Šifra otp. mesta";
                    dtPodaci1.Columns["Naziv"].ColumnName = "Naziv otp. mesta";
                    dtPodaci1.Columns["UkupanBrojNaloga"].ColumnName = "Ukupno naloga";
                    dtPodaci1.Columns["UkupanBrojStavkiNaloga"].ColumnName = "Ukupno stavki";
                    dtPodaci1.Columns["BrojPaleta"].ColumnName = "Broj paleta";
                    dtPodaci1.Columns["RadnikZakljucao"].ColumnName = "Operater zakljuèao";
                    dtPodaci1.Columns.Remove("Id");
                    dtPodaci1.Columns.Remove("fk_st_442");
                    dtPodaci1.Columns.Remove("Naziv_Stavke_442");
                    dtPodaci1.Columns.Remove("fk_st_443");
                    dtPodaci1.Columns.Remove("Naziv_Stavke_443");
                    dtPodaci1.Columns.Remove("Fk_ZbornoMesto");
                    dtPodaci1.Columns.Remove("VremeZakljucao");
                    dtPodaci1.Columns.Remove("DaLiZakljucao");
                    try
                    {
                        RControls.UI.Stampa.CreateExcelReportRaw.ExportToExcel(dtPodaci1, "Izvestaj o komisioniranju.xls", true);
                    }
                    catch (System.Exception ex)
                    {
                        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
                    }
                }
                else
                {

                if (chkAnaliticki.Checked == true)
                    xReport = new RptForme.Reports.rStampaIzvestaja_KomisAnalit();
                else
                    xReport = new RptForme.Reports.rStampaIzvestaja_Komis();



                    xReport.SetDataSource(dtPodaci);
                    xReport.DataDefinition.FormulaFields["lex1"].Text = "'" + FormulaTekst(BazneKlase.Setuj.pNazivAktivnogPreduzeca) + "'";
                    xReport.DataDefinition.FormulaFields["lex2"].Text = "'" + FormulaTekst(BazneKlase.Setuj.pAdresaAktivnogPreduzeca) + "'";
                    xReport.DataDefinition.FormulaFields["lex3"].Text = "'" + FormulaTekst(BazneKlase.Setuj.pMestoAktivnogPreduzeca) + "'";
                    xReport.DataDefinition.FormulaFields["lex4"].Text = "'" + BazneKlase.Setuj.pPoslovnaGodina + "'";

                    xReport.DataDefinition.FormulaFields["lex5"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("7608", wPrintSelection1.LanguageID) + "'";

                    xReport.DataDefinition.FormulaFields["lex6"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("280", wPrintSelection1.LanguageID) + ": " + DatumOd.ToString("dd.MM.yyyy") + " - "+DatumDo.ToString("dd.MM.yyyy")+"'";
                    xReport.DataDefinition.FormulaFields["lex7"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("7381", wPrintSelection1.LanguageID) + ":'";
                    xReport.DataDefinition.FormulaFields["lex8"].Text = "'" + FormulaTekst(OtpremnoMesto) + "'";
                    xReport.DataDefinition.FormulaFields["lex9"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("7256", wPrintSelection1.LanguageID) + ":'";
                    xReport.DataDefinition.FormulaFields["lex10"].Text = "'" + StatusKomisioniranja + "'";

                    xReport.DataDefinition.FormulaFields["lex12"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("153", wPrintSelection1.LanguageID) + "'";
                    
                    xReport.DataDefinition.FormulaFields["lex37"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("107", wPrintSelection1.LanguageID) + "'";
                    xReport.DataDefinition.FormulaFields["lex38"].Text = "'" + BazneKlase.Setuj.pSifraUsera + "'";
                    xReport.DataDefinition.FormulaFields["lex39"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("105", wPrintSelection1.LanguageID) + "'";
                    xReport.DataDefinition.FormulaFields["lex40"].Text = "'" + BazneKlase.BazneFunkcije.bfRptCaption("106", wPrintSelection1.LanguageID) + "'";
                    
                    crystalReportViewer1.ReportSource = xReport;
                    crystalReportViewer1.RefreshReport();
                }
            }
            catch (System.Exception ex)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
            }
            finally
            {
                this.molimSacekajte1.Visible = false;
            }
        }

        private void wPrintButtons1_WPrintButtonsPrintClick(object sender, RControls.UI.Controls.WPrintButtons.WPrintButtons.WPrintButtonsPrintEventArgs e)
        {
                if (crystalReportViewer1.ReportSource != null)
                {
                    this.wPrintButtons1.PrinterSettings.DefaultPageSettings.Landscape = false;
                    this.wPrintButtons1.printDialog1.PrinterSettings = this.wPrintButtons1.PrinterSettings;
                    System.Windows.Forms.DialogResult result = this.wPrintButtons1.printDialog1.ShowDialog(this);
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        //Setting XRprint settings
                        xReport.PrintOptions.PrinterName = this.wPrintButtons1.PrinterSettings.PrinterName;
                        xReport.PrintToPrinter(this.wPrintButtons1.PrinterSettings.Copies, false, this.wPrintButtons1.PrinterSettings.FromPage, this.wPrintButtons1.PrinterSettings.ToPage);
                    }
                }
                else
                {
                    BazneKlase.EpUtil.EpMessageBox.Show(BazneKlase.BazneFunkcije.dajTextPoruke("4"), "Morate generisati izveštaj na taster EKRAN !",
                                                                    /*messageBoxButtons:*/ true,
                                                            /*messageBoxType:*/ BazneKlase.EpUtil.EpMessageBoxType.OK,
                                                            /*messageBoxIcon:*/ BazneKlase.EpUtil.EpMessageBoxIcon.Warning);
                }

        }
        int ProveraKontrola()
        {
            return 0;
        }
        int Formatiraj()
        {
            this.Text = BazneKlase.BazneFunkcije.bfMojCaption("7607");
            this.chkAnaliticki.Text = BazneKlase.BazneFunkcije.bfMojCaption("4528");
            if(DatumOd != DatumDo)
                chkAnaliticki.Visible = true;
            else
              chkAnaliticki.Visible=false;  
            return 0;
        }
}
}
