using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BazneKlase;
using CrystalDecisions.CrystalReports.Engine;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    public partial class RptStampaDokumenata : evveVel.EpRptDokument, IAutomatskiMail
    {
        #region Stanje
        /// <summary>
        /// The document the form prints.
        /// </summary>
        private long xFkDokument = 0;
        /// <summary>
        /// Document kind and stock holder of the document, read by MozeOpsegDok; SviNosiociZaliha
        /// stays true when the document has no holder, and then the range covers every holder.
        /// </summary>
        private int FkVrstaDokument = 0;
        private int IdKonkretnogNosiocaZaliha = 0;
        private bool SviNosiociZaliha = true;
        /// <summary>
        /// Report file (without .rpt) of the print model of the document kind.
        /// </summary>
        private string NazivModelaStampe = string.Empty;
        /// <summary>
        /// Folder for the PDF files mailed from a range (configuration item 4061).
        /// </summary>
        private readonly string parametarStaticneStavkeKonfiguracija_4061 = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(4061);
        private int brojac = 1;
        private string pdfFile = string.Empty;
        private bool xDaLiMail = false;
        private ReportDocument mojReport = null;
        /// <summary>
        /// The preview window while it is open.
        /// </summary>
        private Form ekran = null;
        /// <summary>
        /// Documents of the range, filled by GetOpsegReport.
        /// </summary>
        private List<DataRow> drDokumenti = new List<DataRow>();
        private EpControls.Data.EpDataClient dcOpsegReport = null;
        /// <summary>
        /// The raw Excel button exports the document for the tobacco supplier (configuration item
        /// 5325).
        /// </summary>
        public bool ImaTobaccoExport { get; set; } = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(5325) == 1;
        /// <summary>
        /// Set by the caller for B2B online documents: the raw Excel button then exports the
        /// documents of the range.
        /// </summary>
        public bool DaLiB2BOnlineDokument { get; set; } = false;

        private string nazivNosiocaZalihaCaption = string.Empty;
        private string nazivNosiocaZaliha = string.Empty;
        private string nazivVrsteDokumenta = string.Empty;
        /// <summary>
        /// Code of the document's stock holder, its name and the name of the document kind, which
        /// the caller gives for the form's caption ("kind - [code] holder").
        /// </summary>
        public string NazivNosiocaZalihaCaption
        {
            get { return nazivNosiocaZalihaCaption; }
            set { nazivNosiocaZalihaCaption = value; PisiNaslov(); }
        }
        public string NazivNosiocaZaliha
        {
            get { return nazivNosiocaZaliha; }
            set { nazivNosiocaZaliha = value; PisiNaslov(); }
        }
        public string NazivVrsteDokumenta
        {
            get { return nazivVrsteDokumenta; }
            set { nazivVrsteDokumenta = value; PisiNaslov(); }
        }
        private void PisiNaslov()
        {
            this.Text = nazivVrsteDokumenta + " - [" + nazivNosiocaZalihaCaption + "] " + nazivNosiocaZaliha;
        }
        /// <summary>
        /// True when the document's kind has a print model.
        /// </summary>
        public bool ImaModelStampe
        {
            get
            {
                if (NazivModelaStampe == string.Empty)
                {
                    MozeOpsegDok();
                }
                return NazivModelaStampe != string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Takes the document to print from the parameters the form is created with
        /// (FormFactory.KreirajFormu("Robno", "Robno.RptStampaDokumenata", "", 0, 0, Fk_Dokument, 0, "")):
        /// the document key is the fourth.
        /// </summary>
        public override bool SetDopunskePodatke(params object[] parametriZaFormu)
        {
            if (parametriZaFormu != null && parametriZaFormu.Length > 3)
            {
                xFkDokument = BibliotekaKlasa.AspExt.AspToInt64(parametriZaFormu[3]);
            }
            return base.SetDopunskePodatke(parametriZaFormu);
        }

        #region Opseg dokumenata
        /// <summary>
        /// Reads the kind, stock holder and print model of the form's document, which a range of
        /// documents is chosen by. False when the document could not be read.
        /// </summary>
        private bool MozeOpsegDok()
        {
            FkVrstaDokument = 0;
            IdKonkretnogNosiocaZaliha = 0;
            DataSet ds = new DataSet();
            using (SqlDataAdapter myAdapter = new SqlDataAdapter("sp_GetDokumentPodaci", Setuj.epConn))
            {
                myAdapter.SelectCommand.CommandTimeout = 0x7ffffffe;
                myAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                myAdapter.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
                myAdapter.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
                myAdapter.SelectCommand.Parameters.Add("@Fk_DOkument", SqlDbType.BigInt).Value = xFkDokument;
                try
                {
                    myAdapter.Fill(ds);
                    DataRow red = ds.Tables[0].Rows[0];
                    FkVrstaDokument = BibliotekaKlasa.AspExt.AspToInt32(red["Fk_VrstaDOkument"]);
                    IdKonkretnogNosiocaZaliha = BibliotekaKlasa.AspExt.AspToInt32(red["Fk_OrgJed"]);
                }
                catch { }
            }
            SviNosiociZaliha = IdKonkretnogNosiocaZaliha < 1;
            try
            {
                DataSet dsModeli = new Europos.SistemskeOperacije.BrokerPomocnaSO().IzvrsiStoredProceduru("HUBIE", "sp_VratiModeliStampeVSL", new object[]{
                                                                                Europos.Init.AktivnoPreduzece.Sifra,
                                                                                Europos.Init.AktivanJezik.ID,
                                                                                FkVrstaDokument });
                NazivModelaStampe = dsModeli.Tables[0].Rows[0]["NazivReporta"].ToString();
            }
            catch { }
            return FkVrstaDokument > 0;
        }

        /// <summary>
        /// Prepares the call that lists the documents of the range: same kind (and holder), the
        /// dates and numbers entered, with or without cancelled ones.
        /// </summary>
        private void CreateDataClientOpsegReport()
        {
            MozeOpsegDok();
            dcOpsegReport = new EpControls.Data.EpDataClient(Setuj.pConnectionString);
            dcOpsegReport.Text = "sp_RptDokumentaOpseg";
            dcOpsegReport.Parameters.Add("@SifraPreduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
            dcOpsegReport.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
            dcOpsegReport.Parameters.Add("@FK_VrstaDokumenta", SqlDbType.Int).Value = FkVrstaDokument;
            dcOpsegReport.Parameters.Add("@fk_id_fk_st_28_1", SqlDbType.Int).Value = SviNosiociZaliha ? 0 : IdKonkretnogNosiocaZaliha;
            dcOpsegReport.Parameters.Add("@DatumOd", SqlDbType.DateTime).Value = this.TbDatumOdDo.DatumOd;
            dcOpsegReport.Parameters.Add("@DatumDo", SqlDbType.DateTime).Value = this.TbDatumOdDo.DatumDo;
            dcOpsegReport.Parameters.Add("@BrojOd", SqlDbType.BigInt).Value = meConvert2Int64(tbDokumentaOD.Text);
            dcOpsegReport.Parameters.Add("@BrojDo", SqlDbType.BigInt).Value = meConvert2Int64(tbDokumentaDO.Text);
            dcOpsegReport.Parameters.Add("@Storni", SqlDbType.Int).Value = cbStorno.SelectedIndex;
        }

        /// <summary>
        /// Lists the documents of the range into drDokumenti (each row has its pk_id). False, after
        /// a message, when the call failed or found nothing.
        /// </summary>
        private bool GetOpsegReport()
        {
            drDokumenti = new List<DataRow>();
            EpControls.Data.EpDataSet rezultat = dcOpsegReport.ExecuteQuery();
            if (rezultat.IsError)
            {
                PorukaDlg.PrikaziGresku(rezultat.ErrorMessage);
                return false;
            }
            DataSet ds = rezultat.Object as DataSet;
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows) drDokumenti.Add(r);
            }
            if (drDokumenti.Count < 1)
            {
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("4802"));
            }
            return drDokumenti.Count > 0;
        }
        #endregion

        #region Stampa
        /// <summary>
        /// Loads the print model of the document with its data into mojReport; then prints it
        /// (DaliStampa, through the printer dialog when DaliIzborStampaca), shows it in a preview
        /// window (Nacin 3), and closes the form when DaliZatvaranje. With none of these the report
        /// is only prepared (for a PDF export).
        /// </summary>
        private void preview_Metod(long IdDokumenta, bool DaliStampa, bool DaliIzborStampaca, int Nacin, bool DaliZatvaranje)
        {
            if (NazivModelaStampe == string.Empty)
            {
                MozeOpsegDok();
            }
            DataSet dataSet = null;
            try
            {
                dataSet = EpControls.Data.epDataObjects.KreirajDatasetPodaci("sp_RptDokumentStampa", new object[,]
                    {
                    {"@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    {"@jezik_id", Europos.Init.AktivanJezik.ID },
                    {"@fk_dokument", IdDokumenta }
                    });
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
                return;
            }
            string putanjaReport = Application.StartupPath + "\\ExternalReports\\" + NazivModelaStampe + ".rpt";
            try
            {
                mojReport = new ReportDocument();
                mojReport.Load(putanjaReport);
                mojReport.SetDataSource(dataSet);
            }
            catch
            {
                mojReport = null;
                PorukaDlg.PrikaziGresku("Ne postoji rpt fajl na lokaciji: \n" + putanjaReport);
                return;
            }
            if (DaliStampa)
            {
                System.Drawing.Printing.PrinterSettings pSettings = new System.Drawing.Printing.PrinterSettings();
                bool Stampaj = true;
                if (DaliIzborStampaca)
                {
                    using (PrintDialog printDialog = new PrintDialog())
                    {
                        printDialog.PrinterSettings = pSettings;
                        Stampaj = printDialog.ShowDialog(this) == DialogResult.OK;
                    }
                }
                if (Stampaj)
                {
                    mojReport.PrintOptions.PrinterName = pSettings.PrinterName;
                    mojReport.PrintToPrinter(1, false, 0, 0);
                }
            }
            if (Nacin == 3)
            {
                using (Form Pregled = new Form())
                {
                    CrystalDecisions.Windows.Forms.CrystalReportViewer Viewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
                    Viewer.Dock = DockStyle.Fill;
                    Viewer.ReportSource = mojReport;
                    Pregled.Controls.Add(Viewer);
                    Pregled.Text = this.Text;
                    Pregled.WindowState = FormWindowState.Maximized;
                    ekran = Pregled;
                    Pregled.ShowDialog(this);
                    ekran = null;
                }
            }
            if (DaliZatvaranje)
            {
                this.Close();
            }
        }

        private void wPrintButtonsVertical1_WPrintButtonsVerticalPreviewClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventArgs e)
        {
            molimSacekajte1.Visible = true;
            preview_Metod(xFkDokument, false, false, 3, false);
            molimSacekajte1.Visible = false;
        }

        private void wPrintButtonsVertical1_WPrintButtonsVerticalPrintClick(object sender, RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPrintEventArgs e)
        {
            molimSacekajte1.Visible = true;
            preview_Metod(xFkDokument, true, true, 0, false);
            molimSacekajte1.Visible = false;
        }
        #endregion
    }
}
