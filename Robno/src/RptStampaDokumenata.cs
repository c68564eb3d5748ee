/*
 * Export and bulk-sending handlers of a document-printing form. The raw-Excel button follows one
 * of three paths: a tobacco export of the current document through a stored procedure, an export
 * of a filtered document range for B2B online documents, or a preview of the current document
 * through preview_Metod. The mail button asks a three-way question and passes the answer to
 * MasovniMejl. MasovniMejl loads the document range and renders each document through
 * preview_Metod into the shared mojReport, then writes it out as a PDF. The PDFs are either saved
 * under a user-chosen name or written to the EpDownload folder, handed to a mail and deleted. The
 * counter brojac, the flag xDaLiMail and the field pdfFile are shared across these steps, so
 * buttonMail_Click resets and sets them around the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BazneKlase;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using evveVel;
using RControls.UI.Stampa;
using static RControls.UI.Stampa.CreateExcelC1;
using BibliotekaKlasa;
using RControls.UI.Controls.WPrintButtonsVertical;
using static RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    public partial class RptStampaDokumenata : evveVel.EpRptDokument, IAutomatskiMail
    {
        /// <summary>
        /// The branches are checked in order, so when ImaTobaccoExport is true the B2B flag is
        /// never looked at and only the tobacco export runs.
        /// </summary>
        private void wPrintButtonsVertical1_WPrintButtonsVerticalRawExcelClick(Object sender, WPrintButtonsVerticalRawExcelEventArgs e)
        {
            if (this.ImaTobaccoExport == true)
            {
                // The string from configuration item 5326 is shown in the prompt as the
                // destination and passed as the export's last argument. When it is empty, no
                // question is asked and dr is set to Yes.
                string strFajlOkvir = BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(5326);
                DialogResult dr;
                if (strFajlOkvir.Length > 0)
                    dr = Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziDialogPitanjeDaNe("Da li zelite da eksportujete podatke na: \n" + strFajlOkvir);
                else
                    dr = DialogResult.Yes;
                if (dr == DialogResult.Yes)
                {

                    DataTable dtp = new DataTable();
                    // Any failure of the stored procedure is swallowed. dtp then stays the empty
                    // table created above, and the row-count check below turns that into no export
                    // and no message.
                    try
                    {
                        dtp = EpControls.Data.epDataObjects.KreirajDatasetPodaci("sp_VratiZaExport5325", new object[,]
                    {
                    {"@sifra_preduzeca",Europos.Init.AktivnoPreduzece.Sifra  },
                    {"@fk_dokumenta",xFkDokument }
                    }).Tables[0].Copy();
                    }
                    catch { }

                    List<ColumnFormat> MyGridColumnFormat = new List<ColumnFormat>();
                    // columnFormat is started with default and its fields are then set on the
                    // local. Each Add therefore stores the values it holds at that moment, and
                    // fields that are not reassigned carry over from the previous column. For
                    // example, brojDecimala stays 0 from QUANTITY when DELIV_DATE is added. The 2
                    // set for FKCENA is replaced by 0 for RABAT, and EAN and REF inherit that 0.
                    ColumnFormat columnFormat = default(ColumnFormat);
                    columnFormat.naziv = "DOC_TYPE";
                    columnFormat.poravnanje = Poravnanje.Sredina;
                    columnFormat.wrap = true;

                    MyGridColumnFormat.Add(columnFormat);

                    columnFormat.naziv = "PREQ_DATE";
                    columnFormat.poravnanje = Poravnanje.Sredina;
                    columnFormat.wrap = true;

                    MyGridColumnFormat.Add(columnFormat);

                    columnFormat.naziv = "MATERIAL";
                    columnFormat.poravnanje = Poravnanje.Levo;
                    columnFormat.wrap = true;

                    MyGridColumnFormat.Add(columnFormat);

                    columnFormat.naziv = "PLANT";
                    columnFormat.poravnanje = Poravnanje.Levo;
                    columnFormat.wrap = true;

                    MyGridColumnFormat.Add(columnFormat);

                    columnFormat.naziv = "QUANTITY";
                    columnFormat.poravnanje = Poravnanje.Sredina;
                    columnFormat.brojDecimala = 0;
                    columnFormat.wrap = true;

                    MyGridColumnFormat.Add(columnFormat);

                    columnFormat.naziv = "DELIV_DATE";
                    columnFormat.poravnanje = Poravnanje.Sredina;
                    columnFormat.wrap = true;

                    MyGridColumnFormat.Add(columnFormat);

                    columnFormat.naziv = "BROJ";
                    columnFormat.brojDecimala = 0;
                    columnFormat.poravnanje = Poravnanje.Sredina;
                    columnFormat.wrap = true;

                    MyGridColumnFormat.Add(columnFormat);

                    columnFormat.naziv = "LGORT";
                    columnFormat.poravnanje = Poravnanje.Sredina;
                    columnFormat.wrap = true;

                    MyGridColumnFormat.Add(columnFormat);

                    columnFormat.naziv = "CHARG";
                    columnFormat.brojDecimala = 0;
                    columnFormat.poravnanje = Poravnanje.Sredina;
                    columnFormat.wrap = true;

                    MyGridColumnFormat.Add(columnFormat);

                    columnFormat.naziv = "FKCENA";
                    columnFormat.brojDecimala = 2;
                    columnFormat.poravnanje = Poravnanje.Desno;
                    columnFormat.wrap = true;

                    MyGridColumnFormat.Add(columnFormat);

                    columnFormat.naziv = "RABAT";
                    columnFormat.brojDecimala = 0;
                    columnFormat.poravnanje = Poravnanje.Desno;
                    columnFormat.wrap = true;

                    MyGridColumnFormat.Add(columnFormat);

                    columnFormat.naziv = "EAN";
                    columnFormat.poravnanje = Poravnanje.Levo;
                    columnFormat.wrap = true;
                    MyGridColumnFormat.Add(columnFormat);

                    columnFormat.naziv = "REF";
                    columnFormat.poravnanje = Poravnanje.Sredina;
                    columnFormat.wrap = true;
                    MyGridColumnFormat.Add(columnFormat);


                    // The file name adds the current short date and time with '.' and ':' replaced
                    // by '_', so the name holds no colon. Nothing is exported when the query
                    // failed or returned no rows.
                    if (dtp != null && dtp.Rows.Count > 0)
                        RControls.UI.Stampa.CreateExcelC1.ExportExcelPlainDetailGrid(dtp, null, 0, 0, 0, "TOBACCO", "TobaccoExport_" + System.DateTime.Now.ToShortDateString().Replace(".", "_") + "_" + System.DateTime.Now.ToShortTimeString().Replace(".", "_").Replace(":", "_"), false, MyGridColumnFormat, false, strFajlOkvir);
                }
            }
            else if (this.DaLiB2BOnlineDokument == true)
            {
                // MozeOpsegDok is called before the range parameters are read; its return value is
                // not used here.
                this.MozeOpsegDok();
                DataTable dtp = new DataTable();

                try
                {
                    // Stock holder 0 is sent when SviNosiociZaliha is true, otherwise the selected
                    // holder's id. The number range comes from the two text boxes through
                    // meConvert2Int64, and the storno filter is the combo box's selected index.
                    dtp = EpControls.Data.epDataObjects.KreirajDatasetPodaci("sp_DonB2B_ExportOnlineDokumenata",
                                            new object[,] {
                                      { "@SifraPreduzeca",Europos.Init.AktivnoPreduzece.Sifra},
                                      { "@Jezik_Id",Europos.Init.AktivanJezik.ID},
                                      { "@FK_VrstaDokumenta",FkVrstaDokument },
                                      { "@fk_id_fk_st_28_1" , (SviNosiociZaliha == true ? 0 :IdKonkretnogNosiocaZaliha ) },
                                      { "@DatumOd",this.TbDatumOdDo.DatumOd},
                                      { "@DatumDo",this.TbDatumOdDo.DatumDo},
                                      { "@BrojOd",meConvert2Int64(tbDokumentaOD.Text) },
                                      { "@BrojDo",meConvert2Int64(tbDokumentaDO.Text) },
                                      { "@Storni",cbStorno.SelectedIndex},
                            }).Tables[0].Copy();
                }
                catch { }

                // An empty result, whether from no matching documents or from a swallowed query
                // failure, shows message 4802 instead of an export.
                if (dtp != null && dtp.Rows.Count > 0)
                {
                    RControls.UI.Stampa.CreateExcelC1.ExportExcelPlainDetailGrid(dtp, "Export dokumenata", "ExportDokumenata.xlsx");
                }
                else
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneKlase.BazneFunkcije.dajTextPoruke("4802"));
            }
            else
            {
                // The wait indicator is visible only while preview_Metod runs for the current
                // document with mode argument 3.
                molimSacekajte1.Visible = true;
                preview_Metod(xFkDokument, false, false, 3, false);
                molimSacekajte1.Visible = false;
            }

        }


        private void btnExportSPS_Click(object sender, EventArgs e)
        {
            // The export form is opened modally for the current document, so this handler returns
            // only after it closes.
            FrmExportUSPS frmExportUSPS = new FrmExportUSPS(xFkDokument);
            frmExportUSPS.ShowDialog();
        }


        #region <----Metode za mejlovanje dokumenata-->

        /// <summary>
        /// dlg comes from buttonMail_Click. No saves the PDFs to disk and Yes sends them by mail.
        /// Any other answer still loads the range but then does nothing.
        /// </summary>
        private void MasovniMejl(DialogResult dlg)
        {
            bool opseg = MozeOpsegDok();

            List<string> lstPdfFile = new List<string>();

            // CreateDataClientOpsegReport runs before GetOpsegReport. Only when GetOpsegReport
            // returns true are the rows of drDokumenti processed.
            CreateDataClientOpsegReport();
            if (GetOpsegReport() == true)
            {

                if(xDaLiMail == true)
                {
                    if (this.ekran == null)
                {
                    if (dlg == DialogResult.No)
                    {
                        molimSacekajte1.Visible = true;
                            using (FileDialog sfd = new SaveFileDialog())
                            {
                                sfd.DefaultExt = "pdf";
                                sfd.AddExtension = true;
                                sfd.Filter = "PDF file (*.pdf) | *.pdf";

                                DialogResult result = sfd.ShowDialog();

                                Exception ex = null;

                                try
                                {
                                    // Each file is named from the chosen name plus the counter.
                                    // Choosing C:\Out\Racun.pdf with brojac at 1 gives
                                    // C:\Out\Racun_1.pdf, C:\Out\Racun_2.pdf and so on, one per
                                    // document row.
                                    string directory = Path.GetDirectoryName(sfd.FileName);

                                    foreach (DataRow dr1 in this.drDokumenti)
                                    {
                                        // preview_Metod loads the document into mojReport, and the
                                        // export that follows writes that same report. Keeping
                                        // this order ties each file to its own document.
                                        preview_Metod(dr1["pk_id"].AspToInt32(), false, false, 0, false);
                                        pdfFile = directory + "\\" + Path.GetFileNameWithoutExtension(sfd.FileName) + "_" + brojac + Path.GetExtension(sfd.FileName);
                                        brojac++;

                                        mojReport.ExportToDisk(ExportFormatType.PortableDocFormat, pdfFile);
                                    }

                                }
                                catch (Exception individualEx)
                                {
                                    // The first failure ends the loop. Files already written stay
                                    // on disk, and the message is shown in the finally block.
                                    ex = individualEx;
                                }
                                finally
                                {
                                    molimSacekajte1.Visible = false;
                                    // When the dialog was not cancelled, a failed export is shown
                                    // in place of the confirmation.
                                    if (result != DialogResult.Cancel)
                                    {
                                        if (ex != null)
                                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
                                        else
                                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziPorukuOK(BazneKlase.BazneFunkcije.bfMojCaption("18084"));
                                    }
                                }
                            }
                    }
                    if (dlg == DialogResult.Yes)
                    {
                        molimSacekajte1.Visible = true;
                        Exception ex = null;
                        try
                        {
                            try
                            {
                                // If reading the configured folder throws, the catch builds a path
                                // under EpDownload instead. The loop below then sets pdfFile again
                                // for every document.
                                if (parametarStaticneStavkeKonfiguracija_4061 != string.Empty)
                                {
                                    pdfFile = parametarStaticneStavkeKonfiguracija_4061 + "\\" + NazivModelaStampe + "_" + brojac + ".pdf";
                                }
                            }
                            catch
                            {
                                pdfFile = System.Windows.Forms.Application.StartupPath.ToString() + "\\EpDownload\\" + NazivModelaStampe + "_" + brojac + ".pdf";
                            }
                                foreach (DataRow dr1 in this.drDokumenti)
                                {
                                    preview_Metod(dr1["pk_id"].AspToInt32(), false, false, 0, false);
                                    // Each document goes to the application's EpDownload folder as
                                    // NazivModelaStampe, an underscore and the counter. With
                                    // brojac at 1 and a model named Model, this gives Model_1.pdf,
                                    // then Model_2.pdf.
                                    pdfFile = System.Windows.Forms.Application.StartupPath.ToString() + "\\EpDownload\\" + NazivModelaStampe + "_" + brojac + ".pdf";
                                    brojac++;

                                    mojReport.ExportToDisk(ExportFormatType.PortableDocFormat, pdfFile);

                                    // A path is recorded only after ExportToDisk returns, so a
                                    // document whose export threw is neither attached nor deleted.
                                    lstPdfFile.Add(pdfFile);
                                }
                            

                        }
                        catch (Exception individualEx)
                        {
                            ex = individualEx;
                        }

                        // A failure is shown first; Outlook then receives whatever was exported
                        // before it. The files are deleted only after this call returns.
                        if (ex != null)
                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
                        RControls.UI.Stampa.CreateAttachedMail.RaiseOutlook(lstPdfFile);
                        molimSacekajte1.Visible = false;
                        // Only the files that were exported are deleted.
                        for (int i = 0; i < lstPdfFile.Count; i++)
                        {  //Brisanje datoteka nakon emaiala
                            File.Delete(lstPdfFile[i]);
                        }
                    }
                }
            }
        }
        }

        private void buttonMail_Click(object sender, EventArgs e)
        {
            // brojac is restarted at 1 so every run numbers its files from _1. xDaLiMail is true
            // only while MasovniMejl runs, and MasovniMejl's body depends on it.
            brojac = 1;
            xDaLiMail = true;
            // The question and button texts come from captions. The returned Yes, No or other
            // answer decides which branch MasovniMejl takes.
            DialogResult dlg = Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziPitanjeDaNeOdustani(BazneKlase.BazneFunkcije.bfMojCaption("18083"), BazneKlase.BazneFunkcije.bfMojCaption("4796"), BazneKlase.BazneFunkcije.bfMojCaption("12883"), BazneKlase.BazneFunkcije.bfMojCaption("2720"));
            MasovniMejl(dlg);
            xDaLiMail = false;

        }
        #endregion

        /// <summary>
        /// Delegate type for a parameterless method that returns a DialogResult.
        /// </summary>
        private delegate DialogResult ShowThePrintDialog();
    }
}
