/*
 * Drives a bulk print of documents listed in an Excel sheet, where each row names a document by
 * ID, site code, document type, number and year. The import base class raises this form's event
 * handlers to shape the grids, validate the filter, check the rows and finally write them. The
 * user first picks a document type, which fills the print-model list, then a printer and
 * optionally a PDF folder; ProveriFilter gates the import on those choices. The check step sends
 * the rows to sp_ImportDokumenataMasovnaStampaIzExcela in check mode. The write step prints or
 * exports each row's document, records an outcome per RB, and sends the rows with those outcomes
 * to the same procedure in write mode. The kIMP_ column fields and getLex are shared state set in
 * FormatDgv and SetFormObjects and read in the later steps, so those must run first.
 */
using BazneKlase;
using BibliotekaKlasa;
using evveVel;
using Europos.Windows.Controls;
using HubieDialogs = Europos.Windows.Controls.HubieDialogs;
using StampeDokumenata;
using static StampeDokumenata.Opste;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Robno
{
    public partial class EpMasovnaStampaDokExcImport : EpH_ImportExcelBase
    {
        #region AKO SE DODAJU ILI BRISU KOLONE IZ SQL KOMANDE

        // ko god bude ovo da menja menja menja to negde i u proceduri treba
        EpDGV_TextBoxColumn kTMP_IDDokumenta = null;
        EpDGV_TextBoxColumn kTMP_Sifra_Objekta = null;
        EpDGV_TextBoxColumn kTMP_Vrsta_Dokumenta = null;
        EpDGV_TextBoxColumn kTMP_Broj_Dokumenta = null;
        EpDGV_TextBoxColumn kTMP_Godina = null;

        /// <summary>
        /// Columns of DGV_IMP. The check and write handlers look up cells by these columns' Name,
        /// so FormatDgv must have created them for DGV_IMPORT before either step runs.
        /// </summary>
        EpDGV_TextBoxColumn kIMP_IDDokumenta = null;
        EpDGV_TextBoxColumn kIMP_Sifra_Objekta = null;
        EpDGV_TextBoxColumn kIMP_Vrsta_Dokumenta = null;
        EpDGV_TextBoxColumn kIMP_Broj_Dokumenta = null;
        EpDGV_TextBoxColumn kIMP_Godina = null;
        EpDGV_TextBoxColumn kIMP_Fk_Dokument = null;
        EpDGV_TextBoxColumn kIMP_Fk_PoslovnaGodina = null;
        EpDGV_TextBoxColumn kIMP_RB = null;
        EpDGV_TextBoxColumn kIMP_Greska = null;

        /// <summary>
        /// Columns of the result grid; their headers come from lexemes, so they follow the active
        /// language, while the bound names match the check grid.
        /// </summary>
        EpDGV_TextBoxColumn kUPI_IDDokumenta = null;
        EpDGV_TextBoxColumn kUPI_Sifra_Objekta = null;
        EpDGV_TextBoxColumn kUPI_Vrsta_Dokumenta = null;
        EpDGV_TextBoxColumn kUPI_Broj_Dokumenta = null;
        EpDGV_TextBoxColumn kUPI_Godina = null;
        EpDGV_TextBoxColumn kUPI_Fk_Dokument = null;
        EpDGV_TextBoxColumn kUPI_RB = null;
        EpDGV_TextBoxColumn kUPI_Greska = null;

        #endregion

        #region OBJEKTI OPSTE NAMENE

        /// <summary>
        /// Filled in SetFormObjects; getLex is passed to the print and export routines in the write
        /// step.
        /// </summary>
        StampeDokumenata.Opste.GetLexema getLex = null;
        StampeDokumenata.Opste.GetPoruka getPor = null;

        #endregion

        #region KONSTRUKTOR

        /// <summary>
        /// Only builds the designer controls; the runtime setup happens later, in the
        /// EpSetFormObjects handler.
        /// </summary>
        public EpMasovnaStampaDokExcImport()
        {
            InitializeComponent();
        }

        #endregion



        private void konsVrstaDokumenta_EpKonsultLiteBeforeBwsAzu(object sender, EpControls.Util.EpEvents.EpKonsultLiteBeforeBwsAzuEventArgs e)
        {

        }

        private void konsVrstaDokumenta_EpKonsultLiteAfterBwsAzu(object sender, EpControls.Util.EpEvents.EpKonsultLiteAfterBwsAzuEventArgs e)
        {
            Setuj.pParametar1 = String.Empty;
        }

        /// <summary>
        /// Each accepted document-type entry reloads clbModelStampe with that type's print models,
        /// replacing the previous list; a type with no models gives an empty list, which then fails
        /// ProveriFilter.
        /// </summary>
        private void konsVrstaDokumenta_EpPoljeKontrolaUnosa(object sender, EpControls.Util.EpEvents.EpPoljeEventArgs e)
        {
            clbModelStampe.DATA_SOURCE = ModeliStampeListBox(konsVrstaDokumenta.OpstiPodaci.PkId);
        }


        private void konsVrstaDokumenta_EpPoljeValid(object sender, EpControls.Util.EpEvents.EpPoljeCancelEventArgs e)
        {

        }

        #region ČLAN: METODE

        private void EpMasovnaStampaDokExcImport_EpSetFormObjects(object sender, EpH_ImportExcelSetFormObjectsEventArgs e)
        {
            
            // Runs only outside the designer, since SetFormObjects enumerates installed printers
            // and reads the active session.
            if (!this.DesignMode)
            {
              SetFormObjects();

                // Fills the base class settings: the title from lexeme 20552, the filter panel
                // expanded, and the procedure that supplies the Excel template, called with the
                // company code and language.
                e.EpNaslovForme = GetTextLekseme(20552);
                e.EpFilterCollapsed = false;
                e.EpProceduraZaTemplate = "sp_VratiTemplateZaImportDocExcelMasovnaStampa";
                e.EpParametriProcedure = new object[,]{{"@Sifra_Preduzeca",  Europos.Init.AktivnoPreduzece.Sifra},
                                                {"@Jezik_Id",  Europos.Init.AktivanJezik.ID}};
           }
        }



        private void EpMasovniImportDokumenata_EpImportExcelProveriFilter(object sender, EpH_ImportExcelProveriFilterEventArgs e)
        {
            // Import is allowed only when all three filter choices checked by ProveriFilter are
            // made.
            e.EpFilterIspravan = ProveriFilter();
        }

        private void EpMasovniImportDokumenata_EpImportExcelFormatImportTable(object sender, EpH_ImportExcelFormatImportTableEventArgs e)
        {
           
            // Declares the typed columns of the table read from Excel, in sheet order 0 to 4:
            // string, int, string, long, short. The grids and the check and write code read the
            // same five names, so a rename here needs matching changes there and, per the region
            // note, in the procedure.
            e.EpColumnsData.Add(new EpH_DataTableColumnProperties { DataType = typeof(string), ColumnName = "IDDokumenta", Ordinal = 0 });
            e.EpColumnsData.Add(new EpH_DataTableColumnProperties { DataType = typeof(int), ColumnName = "Sifra_Objekta", Ordinal = 1 });
            e.EpColumnsData.Add(new EpH_DataTableColumnProperties { DataType = typeof(string), ColumnName = "Vrsta_Dokumenta", Ordinal = 2 });
            e.EpColumnsData.Add(new EpH_DataTableColumnProperties { DataType = typeof(long), ColumnName = "Broj_Dokumenta", Ordinal = 3 });
            e.EpColumnsData.Add(new EpH_DataTableColumnProperties { DataType = typeof(short), ColumnName = "Godina", Ordinal = 4 });
            

        }

        private void EpMasovniImportDokumenata_EpImportExcelFormatDgv(object sender, EpH_ImportExcelFormatDgvEventArgs e)
        {

            // Called once per grid kind. Each case recreates its column objects, so the fields
            // always refer to the columns of the latest formatting.
            switch (e.DGV_TYPE)
            {

                case EpH_Import_DGV_Type.DGV_EXCEL:
                    #region KOLONE
                    kTMP_IDDokumenta = new EpDGV_TextBoxColumn("IDDokumenta", 80, false, "IDDokumenta");
                    kTMP_Sifra_Objekta = new EpDGV_TextBoxColumn("Sifra_Objekta", 80, false, "Sifra_Objekta");
                    kTMP_Vrsta_Dokumenta = new EpDGV_TextBoxColumn("Vrsta_Dokumenta", 80, false, "Vrsta_Dokumenta");
                    kTMP_Broj_Dokumenta = new EpDGV_TextBoxColumn("Broj_Dokumenta", 80, false, "Broj_Dokumenta");
                    kTMP_Godina = new EpDGV_TextBoxColumn("Godina", 80, false, "Godina");

                    e.DEFAULT_COLUMNS.AddRange(new DataGridViewColumn[]{ kTMP_IDDokumenta,
                                                                             kTMP_Sifra_Objekta,
                                                                             kTMP_Vrsta_Dokumenta,
                                                                             kTMP_Broj_Dokumenta,
                                                                             kTMP_Godina});

                    #endregion


                    break;
                case EpH_Import_DGV_Type.DGV_IMPORT:
                    #region KOLONE
                    // The check grid adds hidden Fk_Dokument, Fk_PoslovnaGodina, RB and Greska
                    // columns. The write step reads Fk_Dokument, Fk_PoslovnaGodina, Godina, RB and
                    // IDDokumenta from this grid to build each print request.
                    kIMP_IDDokumenta = new EpDGV_TextBoxColumn("IDDokumenta", 80, false, "IDDokumenta");
                    kIMP_Sifra_Objekta = new EpDGV_TextBoxColumn("Sifra_Objekta", 80, false, "Sifra_Objekta");
                    kIMP_Vrsta_Dokumenta = new EpDGV_TextBoxColumn("Vrsta_Dokumenta", 100, false, "Vrsta_Dokumenta");
                    kIMP_Broj_Dokumenta = new EpDGV_TextBoxColumn("Broj_Dokumenta", 100, false, "Broj_Dokumenta");
                    kIMP_Godina = new EpDGV_TextBoxColumn("Godina", 100, false, "Godina");
                    kIMP_Fk_Dokument = new EpDGV_TextBoxColumn("Fk_Dokument", 80, false, "Fk_Dokument") { Visible = false };
                    kIMP_Fk_PoslovnaGodina = new EpDGV_TextBoxColumn("Fk_PoslovnaGodina", 80, false, "Fk_PoslovnaGodina") { Visible = false };
                    kIMP_Greska = new EpDGV_TextBoxColumn("Greska", 80, false, "Greska") { Visible = false };
                    kIMP_RB = new EpDGV_TextBoxColumn("RB", 80, false, "RB") { Visible = false };

                    e.DEFAULT_COLUMNS.AddRange(new DataGridViewColumn[]{  kIMP_IDDokumenta,
                                                                              kIMP_Sifra_Objekta,
                                                                              kIMP_Vrsta_Dokumenta,
                                                                              kIMP_Broj_Dokumenta,
                                                                              kIMP_Godina,
                                                                              kIMP_Fk_Dokument,
                                                                              kIMP_Fk_PoslovnaGodina,
                                                                              kIMP_RB,
                                                                              kIMP_Greska
                                                                              });

                    #endregion

                    break;
                case EpH_Import_DGV_Type.DGV_IMPORTED:
                    #region KOLONE
                    kUPI_IDDokumenta = new EpDGV_TextBoxColumn(GetTextLekseme(17429), 80, false, "IDDokumenta");
                    kUPI_Sifra_Objekta = new EpDGV_TextBoxColumn(GetTextLekseme(10666), 80, false, "Sifra_Objekta");
                    kUPI_Vrsta_Dokumenta = new EpDGV_TextBoxColumn(GetTextLekseme(9599), 80, false, "Vrsta_Dokumenta");
                    kUPI_Broj_Dokumenta = new EpDGV_TextBoxColumn(GetTextLekseme(501), 80, false, "Broj_Dokumenta");
                    kUPI_Godina = new EpDGV_TextBoxColumn(GetTextLekseme(717), 80, false, "Godina");
                    kUPI_Fk_Dokument = new EpDGV_TextBoxColumn("Fk_Dokument", 80, false, "Fk_Dokument") { Visible = false };
                    kUPI_RB = new EpDGV_TextBoxColumn("RB", 80, false, "RB") { Visible = false };
                    kUPI_Greska = new EpDGV_TextBoxColumn("Greska", 80, false, "Greska") { Visible = false };

                    e.DEFAULT_COLUMNS.AddRange(new DataGridViewColumn[]{  kUPI_IDDokumenta,
                                                                              kUPI_Sifra_Objekta,
                                                                              kUPI_Vrsta_Dokumenta,
                                                                              kUPI_Broj_Dokumenta,
                                                                              kUPI_Godina,
                                                                              kUPI_Fk_Dokument,
                                                                              kUPI_RB,
                                                                              kUPI_Greska});

                    #endregion

                    break;
            }
        }

        private void EpMasovniImportDokumenata_EpImportExcelKontrolaIspravnosti(object sender, EpH_ImportExcelKontrolaIspravnostiEventArgs e)
        {
            // Skipped when an earlier handler has already cancelled the step.
            if (!e.Cancel)
            {
                // Builds one row of Class1's table per grid row, converting each cell to the same
                // type as in the Excel table. With no grid rows, CopyToDataTable throws
                // InvalidOperationException.
                e.EpDT_ZA_PROVERU = (from DataGridViewRow dr
                                     in DGV_IMP.Rows.OfType<DataGridViewRow>()
                                     select Class1.EpH_NewRow_Tabela0(new
                                                                                   {
                                                                                   IDDokumenta = dr.Cells[kIMP_IDDokumenta.Name].Value.ToString(), //string IDDokumenta
                                                                                   Sifra_Objekta = dr.Cells[kIMP_Sifra_Objekta.Name].Value.AspToInt32(), //int Sifra_Objekta
                                                                                   Vrsta_Dokumenta = dr.Cells[kIMP_Vrsta_Dokumenta.Name].Value.ToString(), //string Vrsta_Dokumenta
                                                                                   Broj_Dokumenta = dr.Cells[kIMP_Broj_Dokumenta.Name].Value.AspToInt64(), //long Broj_Dokumenta
                                                                                   Godina = dr.Cells[kIMP_Godina.Name].Value.AspToInt16() //Int16 Godina
                                                                                   })).CopyToDataTable();
                // The table name comes from Class1's template table, and the base class is told to
                // use DaliGreska as the property for the check result.
                e.EpDT_ZA_PROVERU.TableName = Class1.zzGetTabela0().TableName;
                e.EpDataPropertyNameZaProveru = "DaliGreska";
                e.EpProceduraZaKontrolu = "sp_ImportDokumenataMasovnaStampaIzExcela";
                // @Model is 0 when rbModel0 is checked, which is its designer default, and 1
                // otherwise. @DaliSamoKontrola 1 asks the procedure only to check; the write step
                // sends the same parameters with 0.
                e.EpParametriProcedure = new object[,]{{"@Sifra_Preduzeca",  Europos.Init.AktivnoPreduzece.Sifra},
                                                    {"@Jezik_Id",  Europos.Init.AktivanJezik.ID},
                                                    {"@Kor_Id",  Europos.Init.AktivanKorisnik.ID},
                                                    {"@Fk_VrstaDok", konsVrstaDokumenta.OpstiPodaci.PkId},
                                                    {"@Model", rbModel0.Checked ? 0 : 1},
                                                    { "@DaliSamoKontrola", 1}, //1-Kontrola, 0-Izmena
                                                    {"@Podaci", e.EpDT_ZA_PROVERU}};

            }
        }

        private void EpMasovniImportDokumenata_EpImportExcelUpis_u_Bazu(object sender, EpH_ImportExcelUpis_u_BazuEventArgs e)
        {

            //clbModelStampe.CUSTOM_PODATAK Dodatni 2 je BrojKopija a Dodatni 1 je NazivReporta

            string TxtPoruka = GetTekstPoruke(5309);
            // Any answer other than Yes cancels the write, and nothing is printed.
            if (HubieDialogs.PorukaDlg.PrikaziDialogPitanjeDaNe(TxtPoruka) != DialogResult.Yes)
            {
                e.Cancel = true;
            }

            if (!e.Cancel)
            {
                // The filter is locked and the wait indicator shown for the whole print loop, so
                // the model, printer and folder stay as chosen during the run; both are restored
                // after the loop.
                panFilter.Enabled = false;
                molimSacekajte1.Visible = true;
                // Maps each row's RB to its outcome: an empty string on success, or the exception
                // message on failure. RB values must be unique, because Dictionary.Add throws on a
                // duplicate key.
                Dictionary<int, string> StampaRezultat = new Dictionary<int, string>();

                // Builds one print request per grid row. Company data come from the active
                // session, and the report name and copy count come from the selected print model's
                // DodatniPodatak1 and DodatniPodatak2. RB and IDDokumenta are carried in Sort and
                // Ziro_Racun.
                List<ParametriZaStampu> lstParametri = (from DataGridViewRow dr
                                                           in DGV_IMP.Rows.OfType<DataGridViewRow>()
                                                            select new ParametriZaStampu
                                                           {
                                                               AdresaPreduzeca = Europos.Init.AktivnoPreduzece.Partner.Adresa.UlicaIBroj,
                                                               BaciGresku = false,
                                                               DaliSviBarkodovi = false,
                                                               Fk_Dokument = dr.Cells[kIMP_Fk_Dokument.Name].Value.AspToInt64(),
                                                               GledamBazuZaModele = true,
                                                               idModelaStampe = 0,
                                                               idPrvogNosioca = 0,
                                                               JezikID = (int)Europos.Init.AktivanJezik.ID,
                                                               Kor_id = (int)Europos.Init.AktivanKorisnik.ID,
                                                               MestoPreduzeca = Europos.Init.AktivnoPreduzece.Partner.Adresa.Grad.Naziv.Originalni,
                                                               PIBPreduzeca = Europos.Init.AktivanKorisnik.GetAktivniKorisnik.AktivanPoslovniPartner.PoreskiBroj,
                                                               PoslovnaGodina = dr.Cells[kIMP_Godina.Name].Value.AspToInt16(),
                                                               SifraPreduzeca = (int)Europos.Init.AktivnoPreduzece.Sifra,
                                                               Sort = dr.Cells[kIMP_RB.Name].Value.AspToInt32(),
                                                               UserName = Europos.Init.AktivanKorisnik.Ime,
                                                               xJeFaktura = false,
                                                               connectionString = "",
                                                               Fk_poslovnaGodina = dr.Cells[kIMP_Fk_PoslovnaGodina.Name].Value.AspToInt32(),
                                                               NazivModelaStampe = clbModelStampe.CUSTOM_PODATAK.DodatniPodatak1,
                                                               BrojKopija = ((EpH_CustomPodatak)clbModelStampe.CUSTOM_PODATAK).DodatniPodatak2.AspToInt16(),
                                                               Ziro_Racun = dr.Cells[kIMP_IDDokumenta.Name].Value.ToString()  //referent_id
                                                           }).ToList();

                foreach (ParametriZaStampu p in lstParametri)
                {
                    // Sort and Ziro_Racun are saved to locals and then cleared on the request
                    // before it reaches the print code, so the locals still hold the result key
                    // and the PDF file name.
                    int Sort = p.Sort;
                    string PomReferent_Id = p.Ziro_Racun;

                    try
                    {
                        p.Sort = 0;
                        p.Ziro_Racun = null;
                        // Without PDF export the document goes to the printer chosen in
                        // clbStampac. With it, the document is rendered to Base64 and written as
                        // IDDokumenta.pdf in the chosen folder, overwriting any file of that name.
                        if (!rbExportPDF.Checked)
                        {
                            StampeDokumenata.RobnaDokumenta.PosaljiNaStampac(p, getLex, "Robno", clbStampac.CUSTOM_PODATAK.Naziv);
                        }
                        else
                        {
                            // Throws for a name that would resolve outside the folder; the catch
                            // below records that as the row's error, and the loop goes on.
                            string putanjaPdf = PutanjaPdfUFolderu(labelPDFPath.Text, PomReferent_Id);
                            string base64String = StampeDokumenata.RobnaDokumenta.ExportPDF_Base64String_RobDok(p, getLex);
                            System.IO.File.WriteAllBytes(putanjaPdf, Convert.FromBase64String(base64String));
                            base64String = null;

                        }
                        StampaRezultat.Add(Sort, "");

                    }
                    catch (Exception ex)
                    {
                        // A failed row does not stop the run; its message becomes the Greska value
                        // written for that row.
                        StampaRezultat.Add(Sort, ex.Message);
                    }

                    // Lets the form repaint and handle messages between documents, since the loop
                    // runs on the UI thread.
                    Application.DoEvents();
                }

                molimSacekajte1.Visible = false;
                panFilter.Enabled = true;



                // Rebuilds the rows as in the check step and adds Greska, looked up by RB. Each
                // row's RB was added in the loop above, so the lookup finds every row.
                e.EpDT_ZA_UPIS = (from DataGridViewRow dr
                                     in DGV_IMP.Rows.OfType<DataGridViewRow>()
                                  select Class1.EpH_NewRow_Tabela0(new
                                                                    {
                                                                    IDDokumenta = dr.Cells[kIMP_IDDokumenta.Name].Value.ToString(), //string IDDokumenta
                                                                    Sifra_Objekta = dr.Cells[kIMP_Sifra_Objekta.Name].Value.AspToInt32(), //int Sifra_Objekta
                                                                    Vrsta_Dokumenta = dr.Cells[kIMP_Vrsta_Dokumenta.Name].Value.ToString(), //string Vrsta_Dokumenta
                                                                    Broj_Dokumenta = dr.Cells[kIMP_Broj_Dokumenta.Name].Value.AspToInt64(), //long Broj_Dokumenta
                                                                    Godina = dr.Cells[kIMP_Godina.Name].Value.AspToInt16(),                                                                        //Int16 Godina
                                                                    Greska = StampaRezultat[dr.Cells[kIMP_RB.Name].Value.AspToInt32()] //string Greska
                                                                    })).CopyToDataTable();
                e.EpDT_ZA_UPIS.TableName = Class1.zzGetTabela0().TableName;
                // Same procedure as the check, now with @DaliSamoKontrola 0 so the rows and their
                // outcomes are written.
                e.EpProceduraZaUpis = "sp_ImportDokumenataMasovnaStampaIzExcela";
                e.EpParametriProcedure = new object[,]{{"@Sifra_Preduzeca",  Europos.Init.AktivnoPreduzece.Sifra},
                                                    {"@Jezik_Id",  Europos.Init.AktivanJezik.ID},
                                                    {"@Kor_Id",  Europos.Init.AktivanKorisnik.ID},
                                                    {"@Fk_VrstaDok", konsVrstaDokumenta.OpstiPodaci.PkId},
                                                    {"@Model", rbModel0.Checked ? 0 : 1},
                                                    { "@DaliSamoKontrola", 0}, //1-Kontrola, 0-Izmena
                                                    {"@Podaci", e.EpDT_ZA_UPIS}};

            }

        }

        #endregion

        #region ČLAN: POMOĆNE METODE

        /// <summary>
        /// Called from EpSetFormObjects. getLex must be set here before any print, since the write
        /// step passes it to the print and export calls.
        /// </summary>
        private void SetFormObjects()
        {
            getLex = EDIConnectHelper.GetInstance().getlex;
            getPor = EDIConnectHelper.GetInstance().getpor;

            //CUSTOM PODATAK ZA STAMPAČ
            List<EpH_CustomPodatak> lst = (from string p
                          in System.Drawing.Printing.PrinterSettings.InstalledPrinters
                                           select new EpH_CustomPodatak
                                           {
                                               Naziv = p
                                           }).ToList();

            // The printer list holds installed printer names in Naziv. clbStampac returns
            // CustomPodatakNaziv, and the write step passes that Naziv to PosaljiNaStampac.
            clbStampac.DATA_SOURCE = lst;

            konsVrstaDokumenta.CheckBoxAllVisible = false;

            this.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);

            DGV_IMP.Visible = DGV_IMP.Enabled = true;
            DGV_IMP.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Loads the print models for document type FK_VSL through sp_VratiModeliStampeVSL, called
        /// with the company code and language. Each row gives the display name, NazivReporta in
        /// DodatniPodatak1, and BrojKopija as text in DodatniPodatak2, which the write step parses
        /// back to Int16. An empty result, a missing table or any exception gives an empty list.
        /// </summary>
        List<EpH_CustomPodatak> ModeliStampeListBox(int FK_VSL)
        {
            List<EpH_CustomPodatak> lstCPodatak = new List<EpH_CustomPodatak>();

            System.Data.DataSet ds;
            try
            {
                ds = new Europos.SistemskeOperacije.BrokerPomocnaSO().IzvrsiStoredProceduru("HUBIE", "sp_VratiModeliStampeVSL", new object[]{
                                                                                Europos.Init.AktivnoPreduzece.Sifra,
                                                                                Europos.Init.AktivanJezik.ID,
                                                                                FK_VSL
                                                                                              });


                if (ds != null
                         && ds.Tables.Count > 0
                         && ds.Tables[0].Rows.Count > 0)
                {
                    lstCPodatak = ds.Tables[0].AsEnumerable().Select(p => new EpH_CustomPodatak()
                    {
                        Naziv = p.Field<string>("naziv"),
                        DodatniPodatak1 = p.Field<string>("NazivReporta"),
                        DodatniPodatak2 = p.Field<int>("BrojKopija").ToString()
                    }).ToList();
                }
            }
            catch
            {
                lstCPodatak = new List<EpH_CustomPodatak>();
            }

            return lstCPodatak;
        }

        #endregion

        #region POMOĆNE METODE
        /// <summary>
        /// All three choices are required: a document type with a nonzero id, a print model and a
        /// printer. The printer is checked even when exporting to PDF.
        /// </summary>
        private bool ProveriFilter()
        {
            bool isValid = true;

            if (konsVrstaDokumenta.OpstiPodaci.PkId == 0) { isValid = false; }
            if (clbModelStampe.CUSTOM_PODATAK == null) { isValid = false; }
            if (clbStampac.CUSTOM_PODATAK == null) { isValid = false; }

            return isValid;
        }

        /// <summary>
        /// Builds folder\name.pdf as a full path and rejects names that would leave the folder; an
        /// empty folder means the current directory. The prefix gets a trailing separator so that
        /// C:\Out2 does not pass for C:\Out. Example: folder C:\Out and name A17 give
        /// C:\Out\A17.pdf, while name ..\A17 resolves to C:\A17.pdf, fails the prefix test and
        /// throws ArgumentException.
        /// </summary>
        private static string PutanjaPdfUFolderu(string folder, string nazivFajla)
        {
            string baza = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            string putanja = System.IO.Path.GetFullPath(System.IO.Path.Combine(baza, nazivFajla + ".pdf"));
            string prefiks = baza.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? baza : baza + System.IO.Path.DirectorySeparatorChar;
            if (!putanja.StartsWith(prefiks, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Neispravan naziv fajla: " + nazivFajla);
            }
            return putanja;
        }
        #endregion

        /// <summary>
        /// Keeps the path label in step with the checkbox. Unchecking clears the folder. Checking
        /// keeps a folder already set, or else opens a folder dialog. Cancelling with no folder
        /// unchecks the box, which re-enters this handler through the unchecked branch, so PDF mode
        /// is not left on without a folder.
        /// </summary>
        private void rbExportPDF_CheckedChanged(object sender, EventArgs e)
        {
            labelPDFPath.Visible = rbExportPDF.Checked;
            if (!rbExportPDF.Checked)
            {
                labelPDFPath.Text = null;
            }
            else
            {
                if (!string.IsNullOrEmpty(labelPDFPath.Text))
                {
                    return;
                }
                FolderBrowserDialog ofd = new FolderBrowserDialog();
                ofd.ShowNewFolderButton = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    labelPDFPath.Text = ofd.SelectedPath;

                }
                else if (string.IsNullOrEmpty(labelPDFPath.Text))
                {
                    rbExportPDF.Checked = false;
                }
            }
        }


    }
}
