/*
 * Prints a copy of a warehouse order, either through an external dot-matrix printing program or
 * through a Crystal Reports document sent to a Windows printer. The constructors store the order
 * ID, its status and optional discount-policy flags. On Load the status is re-read from mag_Nalog,
 * replacing the passed-in value. The print button picks the route: when configuration 3198 is not
 * "1", 2905 is "1" and dot-matrix is selected, preview_Metod_11 starts dotMatrixPrint.exe with a
 * packed argument string; otherwise preview_Metod loads data through a stored procedure, adds a QR
 * code per header row and prints. When an order in status 2436 is printed under the matching
 * configuration, the Crystal route then changes its status through sp_wposSetNalogStatusiV3.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Europos;
using Europos.Systems.Configurations;
using Europos.Windows.Controls;
using HubieDialogs = Europos.Windows.Controls.HubieDialogs;
using EpControls.Misc;

namespace Robno {
    /// <summary>
    /// Print-copy form built on the EpRptDokument base, which supplies molimSacekajte1, the data
    /// helpers and the designer components initialised below.
    /// </summary>
    public class RptStampaNalogaKopija : evveVel.EpRptDokument {
        private RControls.UI.Controls.WPrintButtons.WPrintButtons wPrintButtons1;
        private System.Windows.Forms.PrintDialog printDialog1;
        /// <summary>
        /// The report that is actually printed; preview_Metod assigns it only after xReport has
        /// loaded and bound without an exception, so it stays null on a failed first attempt.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportDocument mojReport = null;
        /// <summary>
        /// Replaced by a freshly loaded report each time preview_Metod runs.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportDocument xReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        /// <summary>
        /// Stays -1 when the parameterless constructor is used, so the queries then look up order
        /// -1.
        /// </summary>
        private long _IdNaloga = -1;
        /// <summary>
        /// Order status; any constructor value is overwritten in RptKasiri_Load by the value read
        /// from the database.
        /// </summary>
        private int _FK_ST_444 = 0;
        /// <summary>
        /// An empty value for configuration 1333, or _hasRabatnaPolitikaKonfiguracija being true,
        /// enables the status 2436 handling: no copy marking and a status change after printing.
        /// </summary>
        private readonly string parametarStaticneStavkeKonfiguracija_1333 = BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(1333);
        /// <summary>
        /// Nonzero value is the status set after printing; it is also passed as field 8 to the
        /// external printer program.
        /// </summary>
        private readonly int parametarStaticneStavkeKonfiguracija_5078 = BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(5078);
        /// <summary>
        /// Read in the constructor; together with laser printing, the value "spajz" makes
        /// preview_Metod print straight to the default printer without a dialog.
        /// </summary>
        private readonly string parametarStaticnestavkeKonfiguracija_7318;
        /// <summary>
        /// Guards report disposal in Dispose; only a false value lets the reports be disposed.
        /// </summary>
        private bool jeLoad = true;
        private bool _hasRabatnaPolitikaKonfiguracija = false;
        private bool _RabatnaPolitikaOJ = false;
        /// <summary>
        /// True means ExternalReportsHelper and the external program take report models from the
        /// database, false means from .rpt files on disk; set on Load from configuration 7508.
        /// </summary>
        private bool GledamBazuZaModele = true;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbLaserska;
        private System.Windows.Forms.RadioButton rbMatricna;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btn_Odustani;
        private System.Windows.Forms.Button btn_Stampa;
        private System.Drawing.Printing.PrinterSettings prtSettings = new System.Drawing.Printing.PrinterSettings();
        /// <summary>
        /// Together with fw11 and a dot-matrix selection, a value other than "1" sends printing to
        /// the external program.
        /// </summary>
        private bool daLiIDEA = BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(3198) == "1";
        private bool fw11 = BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(2905) == "1";

        /// <summary>
        /// Konstruktor forme za ispis
        /// </summary>
        public RptStampaNalogaKopija() {
            // Read before InitializeComponent, so the value is already set when any control
            // handler can run.
            parametarStaticnestavkeKonfiguracija_7318 = BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(7318);
            InitializeComponent();
            // The print dialog is created here rather than in InitializeComponent, after the
            // designer controls exist.
            printDialog1 = new System.Windows.Forms.PrintDialog();
        }

        /// <summary>
        /// Konstruktor sa parametrima IdNaloga i status naloga
        /// </summary>
        /// <param name="xIdNaloga"></param>
        /// <param name="xFK_ST_444"></param>
        public RptStampaNalogaKopija(long xIdNaloga, int xFK_ST_444) :
            this() {
            // Runs after the parameterless constructor, so configuration and controls are already
            // initialised.
            _IdNaloga = xIdNaloga;
            _FK_ST_444 = xFK_ST_444;
        }

        /// <summary>
        /// Konstruktor sa parametrima IdNaloga i status naloga
        /// </summary>
        /// <param name="xIdNaloga"></param>
        /// <param name="xFK_ST_444"></param>
        public RptStampaNalogaKopija(long xIdNaloga, int xFK_ST_444, bool hasRabatnaPolitikaKonfig, bool isRabatnaPolitikaOJ)
            : this(xIdNaloga, xFK_ST_444) {
            // The discount-policy flags take part in the same condition as an empty configuration
            // 1333 when deciding copy marking and status changes.
            _hasRabatnaPolitikaKonfiguracija = hasRabatnaPolitikaKonfig;
            _RabatnaPolitikaOJ = isRabatnaPolitikaOJ;
            // A discount-policy organisational unit forces the laser route; the designer already
            // checks laser, so this keeps it checked for such units.
            if (_RabatnaPolitikaOJ) rbLaserska.Checked = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }

                // Both reports are disposed only when jeLoad is false, in addition to the designer
                // components.
                if (!jeLoad && mojReport != null) {
                    mojReport.Dispose();
                }

                if (!jeLoad && xReport != null) {
                    xReport.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.wPrintButtons1 = new RControls.UI.Controls.WPrintButtons.WPrintButtons();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbLaserska = new System.Windows.Forms.RadioButton();
            this.rbMatricna = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_Odustani = new System.Windows.Forms.Button();
            this.btn_Stampa = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Location = new System.Drawing.Point(76, 34);
            this.molimSacekajte1.Size = new System.Drawing.Size(315, 164);
            this.molimSacekajte1.TabIndex = 1;
            // 
            // wPrintButtons1
            // 
            this.wPrintButtons1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wPrintButtons1.BackColor = System.Drawing.SystemColors.Control;
            this.wPrintButtons1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wPrintButtons1.Location = new System.Drawing.Point(456, 8);
            this.wPrintButtons1.Name = "wPrintButtons1";
            this.wPrintButtons1.Size = new System.Drawing.Size(9, 6);
            this.wPrintButtons1.TabIndex = 0;
            this.wPrintButtons1.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.IndianRed;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(386, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "Štampa kopije naloga";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(2, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(386, 129);
            this.panel1.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbLaserska);
            this.groupBox1.Controls.Add(this.rbMatricna);
            this.groupBox1.Location = new System.Drawing.Point(17, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(353, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // rbLaserska
            // 
            this.rbLaserska.Checked = true;
            this.rbLaserska.Location = new System.Drawing.Point(11, 54);
            this.rbLaserska.Name = "rbLaserska";
            this.rbLaserska.Size = new System.Drawing.Size(328, 24);
            this.rbLaserska.TabIndex = 1;
            this.rbLaserska.TabStop = true;
            this.rbLaserska.Text = "Laserska štampa";
            // 
            // rbMatricna
            // 
            this.rbMatricna.Location = new System.Drawing.Point(11, 20);
            this.rbMatricna.Name = "rbMatricna";
            this.rbMatricna.Size = new System.Drawing.Size(327, 24);
            this.rbMatricna.TabIndex = 0;
            this.rbMatricna.Text = "Matrična štampa";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btn_Odustani);
            this.panel2.Controls.Add(this.btn_Stampa);
            this.panel2.Location = new System.Drawing.Point(2, 158);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(386, 44);
            this.panel2.TabIndex = 4;
            // 
            // btn_Odustani
            // 
            this.btn_Odustani.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Odustani.Location = new System.Drawing.Point(215, 10);
            this.btn_Odustani.Name = "btn_Odustani";
            this.btn_Odustani.Size = new System.Drawing.Size(154, 23);
            this.btn_Odustani.TabIndex = 3;
            this.btn_Odustani.Text = "Odustani";
            this.btn_Odustani.Click += new System.EventHandler(this.btn_Odustani_Click);
            // 
            // btn_Stampa
            // 
            this.btn_Stampa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Stampa.Location = new System.Drawing.Point(16, 10);
            this.btn_Stampa.Name = "btn_Stampa";
            this.btn_Stampa.Size = new System.Drawing.Size(154, 23);
            this.btn_Stampa.TabIndex = 2;
            this.btn_Stampa.Text = "Štampa";
            this.btn_Stampa.Click += new System.EventHandler(this.btn_Stampa_Click);
            // 
            // RptStampaNalogaKopija
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(468, 205);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.wPrintButtons1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RptStampaNalogaKopija";
            this.pIdLexeme = 1700;
            EpHelp.SetShowHelp( this, false);
            this.Text = "Štampa";
            this.Load += new System.EventHandler(this.RptKasiri_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.wPrintButtons1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.molimSacekajte1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Load handler: picks the source of report models and refreshes the order status before
        /// any print can start.
        /// </summary>
        private void RptKasiri_Load(object sender, System.EventArgs e) {
            if (DesignMode) return;

            // Configuration 7508 equal to "1" switches report models to files on disk; any other
            // value uses the database.
            if (BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(7508) == "1") {
                GledamBazuZaModele = false;
            }
            else {
                GledamBazuZaModele = true;
            }
            // A missing or inactive order yields status 0, which turns off every status 2436
            // branch.
            _FK_ST_444 = GetStatusNalogaBaza(_IdNaloga);
        }

        /// <summary>
        /// Dot-matrix route: hands the whole job to dotMatrixPrint.exe and waits for it; no status
        /// change is made here.
        /// </summary>
        private void preview_Metod_11() {
            // Example: configuration 1333 empty and status 2436 gives false (not a copy); status
            // 2437, or a non-empty 1333 without the discount flag, keeps true.
            bool daLiKopija = true;
            if (parametarStaticneStavkeKonfiguracija_1333.Length == 0 || _hasRabatnaPolitikaKonfiguracija) {
                if (_FK_ST_444 == 2436) {
                    daLiKopija = false;
                }
            }
            try {
                char[] ruler_brojeviPoraza = new char[] { ',' };
                string ruler_PreduzeceID = Init.AktivnoPreduzece.Sifra.ToString();
                string ruler_JezikID = Init.AktivanJezik.ID.ToString();
                string ruler_KorID = Init.AktivanKorisnik.ID.ToString();
                string ruler_ipAdresaServera = AppSettingsHelper.NazivServera;
                string ruler_Baza = "HUBIE";
                string ruler_KonfigMasine = "RegionV3_Marticni";
                // The external program, and its file-based models, live under the application
                // folder in ExternalReports\dotMatrixPrint.
                string str_PutanjaZaPrinter = Application.StartupPath.ToString() + "\\ExternalReports\\dotMatrixPrint\\";
                string str_ExeFilePrinter = str_PutanjaZaPrinter + "dotMatrixPrint.exe";
                string str_ModelZaPrinter = str_PutanjaZaPrinter + "Reports\\" + ruler_KonfigMasine + ".rpt";

                // The model file is only checked when models come from disk; with database models
                // the program loads the model itself.
                if (!GledamBazuZaModele) {
                    if (!File.Exists(str_ModelZaPrinter)) {
                        // Message 10108 is formatted with line breaks, the expected folder and the
                        // model name, then printing is abandoned.
                        HubieDialogs.PorukaDlg.PrikaziInfoPoruku(string.Format(BazneKlase.BazneFunkcije.bfMojCaption("10108"), "\n\n", str_PutanjaZaPrinter + "\n\n", ruler_KonfigMasine));
                        return;
                    }
                }


                char[] ruler_2 = new char[] { ';' };
                char[] ruler_21 = new char[] { '=' };
                // The connection string is split on ';' and each "key=value" segment on '='. For
                // "Server=s1;User ID=u1;Pwd=p1" this yields user "u1" and password "p1"; segments
                // without those keys are ignored.
                string cadConnData = AppSettingsHelper.FormirajKonekcioniStringZaBazu(ruler_Baza);
                string[] arrayData = cadConnData.Split(ruler_2);
                string[] tmpUsername31 = null;
                string[] tmpPassword31 = null;
                string dodata31Username31 = "";
                string dodata31Password31 = "";

                foreach (string tmp3Data in arrayData) {
                    // Contains is case-sensitive, so only segments spelled "User ID" and "Pwd" are
                    // picked up; a later matching segment overwrites an earlier one.
                    if (tmp3Data.Contains("User ID")) {
                        tmpUsername31 = tmp3Data.Split(ruler_21);
                        if (tmpUsername31 != null && tmpUsername31.Length > 1) {
                            dodata31Username31 = tmpUsername31[1].TrimEnd();
                        }
                    }

                    if (tmp3Data.Contains("Pwd")) {
                        tmpPassword31 = tmp3Data.Split(ruler_21);
                        if (tmpPassword31 != null && tmpPassword31.Length > 1) {
                            dodata31Password31 = tmpPassword31[1].TrimEnd();
                        }
                    }
                }

                string ruler_SPza_IDU_Masinu = "sp_wposRptNalogZaOtpremuV3";
                // The parameter and table strings use the same stored procedure and table names as
                // preview_Metod, in the external program's own text format.
                string ruler_Parametri = GetParametre(daLiKopija);
                string ruler_Tabele = GetTabele();

                using (Process proces = new Process()) {
                    proces.StartInfo.UseShellExecute = false;
                    proces.StartInfo.RedirectStandardOutput = true;
                    proces.StartInfo.RedirectStandardError = true;
                    proces.StartInfo.CreateNoWindow = true;
                    proces.StartInfo.FileName = str_ExeFilePrinter;
                    // Fields are separated by '#'; each starts with a key character and "~^", and
                    // values inside a field are separated by '^'. Field 1 holds server, user and
                    // password, 5 the order ID, 0 the procedure, b the parameters, c the tables,
                    // and d "1" or "0" for database models.
                    proces.StartInfo.Arguments =
                            "1~^" + ruler_ipAdresaServera + "^" + dodata31Username31 + "^" + dodata31Password31 + "#2~^" + ruler_PreduzeceID + "#3~^" + ruler_JezikID + "#4~^" + ruler_KorID + "#5~^" + _IdNaloga.ToString() + "#6~^"
                            + ruler_KonfigMasine + "#7~^0#8~^" + parametarStaticneStavkeKonfiguracija_5078.ToString() + "#9~^0#0~^" + ruler_SPza_IDU_Masinu + "#a~^" + ruler_Baza + "#b~^" + ruler_Parametri + "#c~^"
                            + ruler_Tabele + "#d~^" + (GledamBazuZaModele ? "1" : "0");

                    // Output is redirected and no window is created, so the program runs hidden.
                    proces.Start();

                    // Reading standard output to its end blocks until the program closes it, so
                    // the form waits for printing to finish; the text itself is not used.
                    string output = proces.StandardOutput.ReadToEnd();
                }
            }
            catch {
                // Any exception, including failure to start the program, shows messages 10106 and
                // 10107 instead of rethrowing.
                HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneKlase.BazneFunkcije.bfMojCaption("10106") + "\n/ref# " + BazneKlase.BazneFunkcije.bfMojCaption("10107") + "/");
            }
        }

        private string GetParametre(bool daLiKopija) {
            string parametri = "";

            parametri += "@sifra_Preduzeca^" + Init.AktivnoPreduzece.Sifra.ToString() + "^I|";
            parametri += "@jezik_id^" + Init.AktivanJezik.ID.ToString() + "^I|";
            parametri += "@fk_Nalog^" + _IdNaloga.ToString() + "^L|";
            parametri += "@fk_Stampac^0^I|";
            parametri += "@DaLiKopija^" + (daLiKopija ? "1" : "0") + "^B";
            return parametri;
        }

        /// <summary>
        /// Pairs the name of the first result table with the second, matching the names
        /// preview_Metod assigns to the procedure's two result sets.
        /// </summary>
        private string GetTabele() {
            string array_Tabele = "";
            array_Tabele = "sp_RptNalogZaOtremuByDokumentID^artilki";
            return array_Tabele;
        }

        /// <summary>
        /// Crystal route: loads header and item tables, adds QR codes, loads the report model,
        /// prints and may update the order status.
        /// </summary>
        private void preview_Metod() {
            System.Data.DataSet dataSet = null;
            EpControls.Data.DataSetErrorInfo errorInfo = null;
            bool daLiKopija = true;
            if (parametarStaticneStavkeKonfiguracija_1333.Length == 0 || _hasRabatnaPolitikaKonfiguracija) {
                if (_FK_ST_444 == 2436) {
                    daLiKopija = false;
                }
            }
            try {
                // Same procedure and parameters as the external route, passed as name/value pairs;
                // daLiKopija goes in as a boolean.
                dataSet = KreirajDatasetPodaci("sp_wposRptNalogZaOtpremuV3",
                                                new object[,] 
                                    { 
                                        { "@sifra_Preduzeca", Init.AktivnoPreduzece.Sifra }, 
					                    { "@jezik_id", Init.AktivanJezik.ID }, 
					                    { "@fk_Nalog", _IdNaloga  },
					                    { "@fk_Stampac", 0  },
					                    { "@DaLiKopija", daLiKopija },
                                    });
            }
            catch {
                // A failed load becomes an empty data set, which leads to the "no data" message
                // below rather than an exception.
                dataSet = new System.Data.DataSet();
            }

            if (dataSet != null) {
                // The report binds tables by name, so the first result set becomes the header and
                // the second the items.
                if (dataSet.Tables.Count > 0)
                    dataSet.Tables[0].TableName = "sp_RptNalogZaOtremuByDokumentID";
                if (dataSet.Tables.Count > 1)
                    dataSet.Tables[1].TableName = "artilki";
                // QR codes are added to the header table before the report gets the data, so the
                // report can show them.
                DodajQR(ref dataSet);
            }

            if (dataSet.Tables.Count == 0) {
                HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneKlase.BazneFunkcije.dajTextPoruke("2"));
            }
            else {
                dataSet.Tables[0].TableName = "sp_RptNalogZaOtremuByDokumentID";
                dataSet.Tables[1].TableName = "artilki";

                // Printing stops when either the header or the item table has no rows.
                if (dataSet.Tables[0].Rows.Count == 0) {
                    HubieDialogs.PorukaDlg.PrikaziInfoPoruku("Ne postoje podaci o zaglavlju.");
                    return;
                }
                else {
                    if (dataSet.Tables[1].Rows.Count == 0) {
                        HubieDialogs.PorukaDlg.PrikaziInfoPoruku("Ne postoje podaci o stavkama.");
                        return;
                    }
                }
                // Default model for the IDEA printer folder; only this full path appears in the
                // error message, the loader gets folder and name separately.
                string putanjaReport = Application.StartupPath.ToString() + "\\ExternalReports\\WPOS2\\IDEA\\PRINTER\\RegionV3.rpt";
                string parFW11_PutanjaReport = @"ExternalReports\WPOS2\IDEA\PRINTER\";
                string parFW11_ImeReporta = "RegionV3";


                //OVDE JE RPT ZA LASERSKU STAMPU
                if (rbLaserska.Checked) {
                    // The laser model name comes from the default user-interface configuration
                    // tables, read through DefaultUserInterface_1821.
                    var ui = new EpControls.Misc.DefaultUserInterface(DefaultUserInterfaceForm.RN_Formular);
                    System.Data.DataSet dataSetRelacije = ui.GetDataSet;
                    var formular = new EpControls.Misc.DefaultUserInterface_1821(dataSetRelacije.Tables[0], dataSetRelacije.Tables[1]);
                    putanjaReport = Application.StartupPath.ToString() + "\\ExternalReports\\" + formular.ModelStampeLaser + ".rpt";

                    parFW11_PutanjaReport = @"ExternalReports\";
                    parFW11_ImeReporta = formular.ModelStampeLaser;
                }

                try {
                    xReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    // Loads the model from folder and name, from the database or disk as
                    // GledamBazuZaModele says; xReport is replaced by the returned document.
                    xReport = BibliotekaKlasa.ExternalReportsHelper.KreirajReportSaPutanje(parFW11_PutanjaReport, parFW11_ImeReporta,
                        GledamBazuZaModele, BibliotekaKlasa.ErrorHandling.VracajNarusek);

                    xReport.SetDataSource(dataSet);
                    // Formula field 17 is set by index to the copy marking. Under the status 2436
                    // condition below it becomes empty; for example, status 2436 with 1333 empty
                    // prints no marking.
                    xReport.DataDefinition.FormulaFields[17].Text = "'K O P I J A'";
                    if (parametarStaticneStavkeKonfiguracija_1333.Length == 0 || _hasRabatnaPolitikaKonfiguracija) {
                        if (!(_FK_ST_444 == 2436)) {
                            xReport.DataDefinition.FormulaFields[17].Text = "'K O P I J A'";
                        }
                        else {
                            xReport.DataDefinition.FormulaFields[17].Text = "''";
                        }
                    }
                    // Field28 and Field26 are un-suppressed so they print on the copy.
                    xReport.ReportDefinition.ReportObjects["Field28"].ObjectFormat.EnableSuppress = false;
                    xReport.ReportDefinition.ReportObjects["Field26"].ObjectFormat.EnableSuppress = false;
                    xReport.Refresh();
                    mojReport = xReport;
                }
                catch {
                    // Any failure in loading or binding ends up here; mojReport keeps its previous
                    // value, null on a first print, which shows the message at the end.
                    HubieDialogs.PorukaDlg.PrikaziGresku("Ne postoji rpt fajl na lokaciji: \n" + putanjaReport);
                }


                if (mojReport != null) {
                    // A new PrinterSettings starts from the default printer.
                    System.Drawing.Printing.PrinterSettings pSettings = new System.Drawing.Printing.PrinterSettings();
                    mojReport.SetDataSource(dataSet);

                    // Laser printing with configuration 7318 equal to "spajz" prints directly to
                    // the default printer, skipping the dialog.
                    if (rbLaserska.Checked && parametarStaticnestavkeKonfiguracija_7318 == "spajz") {
                        //Stampanje
                        mojReport.PrintOptions.PrinterName = pSettings.PrinterName;
                        // One copy, without collation.
                        mojReport.PrintToPrinter(1, false, 0, 0);
                        if ((parametarStaticneStavkeKonfiguracija_1333.Length == 0 || _hasRabatnaPolitikaKonfiguracija) && _FK_ST_444 == 2436) {
                            // Example: configuration 5078 equal to 0 gives 2437; a nonzero value
                            // is used as is, unless the discount-policy unit flag forces 2437.
                            int statusNalogaZaPostavljanje = parametarStaticneStavkeKonfiguracija_5078 != 0 ?
                                   parametarStaticneStavkeKonfiguracija_5078 : 2437;

                            if (_RabatnaPolitikaOJ) {
                                statusNalogaZaPostavljanje = 2437;
                            }
                            string sp = "sp_wposSetNalogStatusiV3";
                            // Sets the new status for the order and user; the final false argument
                            // and @DaLiProvera false are passed unchanged to the helper and
                            // procedure.
                            errorInfo = EpControls.Data.epDataObjects.KreirajDatasetErrorInfoPodaci(sp,
                                new object[,] 
                                    { 
                                        { "@sifra_Preduzeca", Init.AktivnoPreduzece.Sifra }, 
					                    { "@jezik_id", Init.AktivanJezik.ID }, 
					                    { "@fk_Nalog", _IdNaloga  }, 
                                        { "@kor_id", Init.AktivanKorisnik.ID  },
                                        { "@Fk_St_444_Novi", statusNalogaZaPostavljanje  },
                                        { "@fk_Komision", 0 },
                                        { "@DaLiProvera", false }
                                    }, false);
                            // A non-empty error message from the procedure is shown, but printing
                            // has already happened.
                            if (errorInfo.ErrorMessage.Length > 0) {
                                HubieDialogs.PorukaDlg.PrikaziInfoPoruku(errorInfo.ErrorMessage);
                            }
                        }
                    }
                    else {
                        // The dialog edits this same PrinterSettings object, so the printer and
                        // page range the user picks are read back from pSettings below.
                        printDialog1.PrinterSettings = pSettings;
                        // On 64-bit systems the cursor is reset and the extended dialog is used.
                        if (RControls.UI.Controls.WPrintButtons.DisplayInfoOS.Is64BitOperatingSystem) {
                            this.Cursor = Cursors.Default;
                            printDialog1.UseEXDialog = true;
                        }
                        DialogResult result = printDialog1.ShowDialog(this);

                        //Stampanje
                        if (result == DialogResult.OK) {
                            mojReport.SetDataSource(dataSet);
                            mojReport.PrintOptions.PrinterName = pSettings.PrinterName;
                            // Prints one copy using the page range chosen in the dialog.
                            mojReport.PrintToPrinter(1, false, pSettings.FromPage, pSettings.ToPage);
                            // Same status change as the direct-print branch, done only when the
                            // dialog was confirmed.
                            if ((parametarStaticneStavkeKonfiguracija_1333.Length == 0 || _hasRabatnaPolitikaKonfiguracija) && _FK_ST_444 == 2436) {
                                int statusNalogaZaPostavljanje = parametarStaticneStavkeKonfiguracija_5078 != 0 ?
                                       parametarStaticneStavkeKonfiguracija_5078 : 2437;

                                if (_RabatnaPolitikaOJ) {
                                    statusNalogaZaPostavljanje = 2437;
                                }
                                string sp = "sp_wposSetNalogStatusiV3";
                                errorInfo = EpControls.Data.epDataObjects.KreirajDatasetErrorInfoPodaci(sp,
                                    new object[,] 
                                    { 
                                        { "@sifra_Preduzeca", Init.AktivnoPreduzece.Sifra }, 
					                    { "@jezik_id", Init.AktivanJezik.ID }, 
					                    { "@fk_Nalog", _IdNaloga  }, 
                                        { "@kor_id", Init.AktivanKorisnik.ID  },
                                        { "@Fk_St_444_Novi", statusNalogaZaPostavljanje  },
                                        { "@fk_Komision", 0 },
                                        { "@DaLiProvera", false }
                                    }, false);
                                if (errorInfo.ErrorMessage.Length > 0) {
                                    HubieDialogs.PorukaDlg.PrikaziInfoPoruku(errorInfo.ErrorMessage);
                                }
                            }
                        }
                    }
                }
                else {
                    HubieDialogs.PorukaDlg.PrikaziInfoPoruku("Nepoznato ime izveštaja.");
                }
            }
        }

        /// <summary>
        /// Print button: disables the buttons, shows the wait control, runs one route and closes
        /// the form.
        /// </summary>
        private void btn_Stampa_Click(object sender, System.EventArgs e) {
            if (DesignMode) return;
            panel2.Enabled = false;
            molimSacekajte1.Visible = true;
            // The external program is used only for dot-matrix output when configuration 3198 is
            // not "1" and 2905 is "1"; every other combination uses Crystal Reports.
            if (!daLiIDEA && fw11 && rbMatricna.Checked) {
                try {
                    // Exceptions from either route are swallowed, so the form closes whether
                    // printing succeeded or not.
                    preview_Metod_11();
                }
                catch {
                }
            }
            else {
                try {
                    preview_Metod();
                }
                catch {
                }
            }
            molimSacekajte1.Visible = true;
            Close();
        }

        /// <summary>
        /// Cancel button: disables the buttons and closes without printing.
        /// </summary>
        private void btn_Odustani_Click(object sender, System.EventArgs e) {
            if (DesignMode) return;
            panel2.Enabled = false;
            Close();
        }

        /// <summary>
        /// Reads the status of an active order (Neaktivnost = 0) by primary key; any exception from
        /// the query or the cast to int returns 0.
        /// </summary>
        private int GetStatusNalogaBaza(long ID) {
            string sqlstr = "select Fk_St_444 from mag_Nalog where Neaktivnost = 0 and Pk_Id = " + ID.ToString();
            int status = 0;
            try {
                status = (int)EpControls.Data.epDataObjects.VratiPodatakExecuteText(sqlstr);
            }
            catch {
                status = 0;
            }
            return status;
        }

        /// <summary>
        /// Adds a QR_Kod byte-array column to the header table and fills it per row from a JSON
        /// summary of the order; the item count is the number of rows in the second table.
        /// </summary>
        private void DodajQR(ref System.Data.DataSet dsInit) {
            // Returns without changes when there is no data set or no table.
            if (dsInit == null || dsInit.Tables.Count == 0) return;
            var dt = dsInit.Tables[0];
            if (dt == null) return;

            int ukupanBrojStavki = 0; 
            if (dsInit.Tables.Count > 1 && dsInit.Tables[1] != null) {
                ukupanBrojStavki = dsInit.Tables[1].Rows.Count;         
            }

            // The column is added only once, so running again on the same table does not fail on a
            // duplicate column.
            if (!dt.Columns.Contains("QR_Kod")) dt.Columns.Add("QR_Kod", typeof(byte[]));  

            foreach (DataRow mojRow in dt.Rows) {                 
                try {
                    // The number combines order number and print-location code, for example "15"
                    // and "3" give "15-3".
                    string racunBroj = mojRow["brojNaloga"].ToString() + "-" + mojRow["SifraLokacijeStampe"].ToString(); 
                    string stavkeBroj = ukupanBrojStavki.ToString();
                    string vrednostBezPDV_tmp = "0";
                    decimal vrednostBezPDVDecimal = Decimal.Zero;
                    // A value that does not parse leaves the decimal at zero, so the QR code
                    // carries 0.
                    if (Decimal.TryParse(mojRow["VrednostDok"].ToString(), out vrednostBezPDVDecimal)) {
                        vrednostBezPDV_tmp = vrednostBezPDVDecimal.ToString("0.00");
                    }
                                         
                    string sifraKupca = mojRow["sifraInazivKupca"].ToString(); 
                    string tezina_tmp = "0";
                    decimal tezinaDecimal = Decimal.Zero;
                    if (Decimal.TryParse(mojRow["tezina"].ToString(), out tezinaDecimal)) {
                        tezina_tmp = tezinaDecimal.ToString("0.00");
                    }

                    // Amounts are rounded half away from zero, for example 12.345 becomes 12.35.
                    QRTransfer tf = new QRTransfer() {
                        BrojRacuna = racunBroj,
                        BrojStavki = stavkeBroj,
                        Vrednost = Decimal.Round(vrednostBezPDVDecimal, 2, MidpointRounding.AwayFromZero),
                        SifraKupca = sifraKupca,
                        Tezina = Decimal.Round(tezinaDecimal, 2, MidpointRounding.AwayFromZero)
                    };

                    // Compact JSON with default values included, so zero amounts and null strings
                    // are still written as properties.
                    string jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(tf, Newtonsoft.Json.Formatting.None, new Newtonsoft.Json.JsonSerializerSettings() { DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Include});
                    if (jsonStr.Length > 0) {
                        // The QR image bytes for the JSON text are stored in the row; a failure on
                        // one row is swallowed and leaves that row's QR_Kod unset.
                        byte[] bajtiQR = StampeDokumenata.Opste.vratiQR(jsonStr);
                        mojRow["QR_Kod"] = bajtiQR;
                    }
                }
                catch (System.Exception) { 
                }         
            }
        }

        /// <summary>
        /// Shape of the QR code content; JsonConvert writes its properties under these names.
        /// </summary>
        public class QRTransfer {
            public string BrojRacuna { get; set; }
            public string BrojStavki { get; set; }
            public decimal Vrednost { get; set; }
            public string SifraKupca { get; set; }
            public decimal Tezina { get; set; }
        }
    }
}
