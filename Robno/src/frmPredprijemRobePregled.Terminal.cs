/*
 * Builds warehouse pre-receipt documents from this form in two ways, then lets the user edit item
 * sequence numbers on the shown document. One way imports items from an RF terminal header; the
 * other creates a document by hand with no requisition. Both are driven by a chain of modal
 * dialogs and share the same delivery-note date check and post-insert refresh of the form's
 * binding source. Each writes results back into form state: predprijemModelFactory, the visibility
 * of the mode buttons, and DT_OBJEKAT_LISTA when no object was selected. Helpers load
 * configuration for static item 2137 and fill tooltip combo boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using Europos.Controls;
using Europos.Data;
using static Europos.Init;
using Europos.Systems.Configurations;
using Europos.Windows.Controls.HubieDialogs;
using Robno.Ispisi;
using EpControls.Data;
using EpControls.Misc;
using EpControls.Misc.EpDataGridViewFind;
using EpControls.Misc.EpMessages;
using EpControls.Misc.EpMessages.Connection;
using EpControls.Kontrole;
using EpControls.Controls;
using System.Data.SqlClient;

namespace Robno
{
    public partial class frmPredprijemRobePregled : BaznaForma
    {
        /// <summary>
        /// Import path: mode choice, org unit and supplier choice, RF header and item choice,
        /// per-item assortment check, comment entry, date check, insert through
        /// sp_InsertDokumentRFTerminalImport, then reload and select the new document.
        /// </summary>
        private void btnRFBezKontrole_Click(object sender, EventArgs e)
        {
            // Stops the handler when the form runs in the designer, so no dialogs or database
            // calls happen at design time.
            if (DesignMode) return;

            PredprijemrobeMode mode;
            string sporniArtikli = string.Empty;
            // The mode dialog is offered only the BezTrebovanja and RFTerminalBezKontrole choices;
            // mode is read after the dialog closes.
            using (FrmModelPretPrijemRunTime frmMode = new FrmModelPretPrijemRunTime("Unos zaglavlja - izbor dobavljaèa", PredprijemrobeMode.BezTrebovanja, "Veza sa trebovanjem  (RF Terminal bez kontrole)", PredprijemrobeMode.RFTerminalBezKontrole))
            {
                frmMode.ShowDialog(this);
                mode = frmMode.GetPredprijemrobeMode;
            }
            // A Kombinovano result ends the handler before predprijemModelFactory is replaced, so
            // the form keeps its current mode.
            if (mode == PredprijemrobeMode.Kombinovano) return;

            // The factory is replaced before the branch, so the BezTrebovanja path also leaves the
            // form in that mode.
            predprijemModelFactory = PredprijemModelFactory.CreateRunTime(mode);
            if (mode == PredprijemrobeMode.BezTrebovanja)
            {
                // Hands over to the manual handler, which shows its own supplier dialog, so this
                // method must return right after.
                btnCLRFmodeBezTrebovanja_Click(sender, e);
                return;
            }

            PredPrijemaDokumentTrebovanja dokument = null;
            using (frmPredprijeBezTrebovanjaIzborDobavljaca frmIzbor = new frmPredprijeBezTrebovanjaIzborDobavljaca(ID_OBJEKAT.ToString(), SIFRA_OBJEKAT.ToString(), NAZIV_OBJEKAT, ID_DOBAVLJAC.ToString(), SIFRA_DOBAVLJAC.ToString(), NAZIV_DOBAVLJAC))
            {
                frmIzbor.ShowDialog(this);
                // The document object is filled from the dialog's chosen org unit and partner; the
                // leading zero ids mean no requisition is attached yet.
                dokument = new PredPrijemaDokumentTrebovanja(0L, 0L, string.Empty, frmIzbor.FK_ORGJEDINICA, frmIzbor.FK_DOBAVLJAC, frmIzbor.SIFRA_ORGJEDINICA, frmIzbor.NAZIV_ORGJEDINICA, frmIzbor.FK_VRSTA_ORGJEDINICA, frmIzbor.SIFRA_PARTNER, frmIzbor.NAZIV_PARTNER);
            }

            if (dokument == null)
            {
                PorukaDlg.PrikaziInfoPoruku("Nema podataka na osnovu kojih bi se generisalo zaglavlje.");
                return;
            }
            // A zero org unit or partner means the selection was not completed, so the handler
            // ends silently.
            if (dokument.FK_ORGJEDINICA == 0) return;
            if (dokument.FK_PARTNER == 0) return;

            DataTable izabraniArtikli = null;
            bool izlaz = false;
            long idZaglavlja = 0L;
            // The header dialog is limited to the chosen org unit and partner.
            using (frmPregledZaglavljaRF frmZaglavlja = new frmPregledZaglavljaRF(dokument.FK_ORGJEDINICA, dokument.NAZIV_ORGJEDINICA, 6198, true, dokument.FK_PARTNER, true))
            {
                frmZaglavlja.ShowDialog(this);
                izlaz = frmZaglavlja.DA_LI_IZLAZ;
                izabraniArtikli = frmZaglavlja.TABELA_IZABRANIH_ARTIKALA;
                idZaglavlja = Konverter.KonvertujObjekatLong(frmZaglavlja.ID_ZAGLAVLJA);
            }
            // DA_LI_IZLAZ set by the header dialog means the user left it, so nothing is imported.
            if (izlaz) return;

            // Import needs a positive header id and at least one selected item row; otherwise the
            // user is told there is nothing to import.
            if (idZaglavlja <= 0L || izabraniArtikli == null || izabraniArtikli.Rows.Count == 0)
            {
                PorukaDlg.PrikaziInfoPoruku("Nema podataka za import");
                return;
            }

            string odbijeneStavke = string.Empty;
            // The value is looked up once for the org unit and reused for every row's check below.
            string vslPrijem = PredPrijemRobe.VratiVslPrijemRobe(dokument.FK_ORGJEDINICA);
            foreach (DataRow row in izabraniArtikli.Rows)
            {
                // Each selected row is checked against the assortment for this org unit and
                // partner; the result is read from ErrorAsortiman right after construction.
                ProveraAsortimanaArtikalBezTrebovanja provera = new ProveraAsortimanaArtikalBezTrebovanja((int)AktivnoPreduzece.Sifra, (int)AktivanJezik.ID, (int)AktivanKorisnik.ID, Konverter.KonvertujObjekatDecimal(row["Kolicina"].ToString()), 0m, 0m, 0m, vslPrijem, Konverter.KonvertujObjekatInt(row["fk_Artikal"]), row["Ean"].ToString(), dokument.FK_ORGJEDINICA, dokument.FK_PARTNER, (int)AktivnaGodina.ID, DateTime.Now);
                if (provera.ErrorAsortiman != null && provera.ErrorAsortiman.MESSAGE.Length > 0)
                {
                    // Builds one report block per rejected row, e.g. "*  [EAN]  name", then
                    // "KOLIÈINA = 12.50" (N2 gives two decimals), the message between slashes, and
                    // a line of '=' signs.
                    odbijeneStavke = odbijeneStavke + "*  [" + provera.ErrorAsortiman.EAN + "]  " + provera.ErrorAsortiman.NAZIV
                        + "\n   KOLIÈINA = " + Konverter.KonvertujObjekatDecimal(row["Kolicina"]).ToString("N2")
                        + "\n   /" + provera.ErrorAsortiman.MESSAGE + "/\n=======================================\n";
                    // Rejected article ids are joined with "##", e.g. ids 15 and 27 give "15##27";
                    // this string is sent as @ParamArtikliSporni.
                    sporniArtikli = sporniArtikli + (sporniArtikli.Length > 0 ? "##" : string.Empty) + row["fk_Artikal"].ToString();
                }
            }

            // The whole import is abandoned before any insert if the joined id list passes 8000
            // characters.
            if (sporniArtikli.Length > 8000)
            {
                PorukaDlg.PrikaziInfoPoruku("DUžINA PARAMETRA O SPORNIM ARTIKLIMA PRELAZI DOZVOLJENU: 8000 karaktera");
                return;
            }

            // Rejected rows are only reported; the import goes on, and the procedure receives
            // their ids to handle separately.
            if (odbijeneStavke.Length > 0)
            {
                using (frmMessageFormInfo frmInfo = new frmMessageFormInfo(odbijeneStavke, "ODBIJENE STAVKE - NISU PROŠLE KONTROLU"))
                {
                    frmInfo.ShowDialog(this);
                }
            }

            string komentar = string.Empty;
            string brojOtpremnice = string.Empty;
            string datumOtpremnice = string.Empty;
            decimal kumVred218 = 0m;
            decimal kumVred410 = 0m;
            decimal kumVred411 = 0m;
            bool otkazi = false;

            // The requisition linked to the chosen header is fetched only to label the comment
            // dialog.
            ImportPretprijemBezKontrolePodatak importPodatak = new ImportPretprijemBezKontrolePodatak(idZaglavlja);
            PredPrijemaDokumentTrebovanja trebovanje = importPodatak.GetTrebovanjeDobavljac();

            string opisTrebovanja;
            // With no linked requisition the label is empty; otherwise it looks like "[ALFA -
            // 42]".
            if (trebovanje == null || trebovanje.FK_TREBOVANJA <= 0L)
                opisTrebovanja = string.Empty;
            else
                opisTrebovanja = "[" + trebovanje.ALFASIFRA_TREBOVANJA + " - " + trebovanje.BROJ_TREBOVANJA.ToString() + "]";

            // The comment dialog supplies comment, delivery note number and date, the three
            // cumulative values and the cancel flag used below.
            using (frmPredprijemRobeKomentar frmKomentar = new frmPredprijemRobeKomentar(string.Empty, string.Empty, "komentar predprijema", opisTrebovanja, 100, 0m, 0m, 0m, dokument.FK_ORGJEDINICA))
            {
                frmKomentar.ShowDialog(this);
                komentar = frmKomentar.KOMENTAR;
                brojOtpremnice = frmKomentar.BROJ_OTPREMNICE;
                datumOtpremnice = frmKomentar.DATUM_OTPREMNICE;
                otkazi = frmKomentar.OTKAZI;
                kumVred218 = frmKomentar.zKumVred218;
                kumVred410 = frmKomentar.zKumVred410;
                kumVred411 = frmKomentar.zKumVred411;
            }

            // The date check runs only when the user did not cancel and the entered date converts
            // to something other than DateTime.MinValue; today's date stands in for the document
            // date.
            if (!otkazi && meConvert2DateTime(datumOtpremnice) != DateTime.MinValue)
            {
                // Result 1 asks for confirmation and cancels on anything but Yes, 2 and 3 cancel
                // with an error, -1 shows an SQL error but lets the insert go on; 0 or any other
                // value passes silently.
                int kontrola = GetKontrolaDostavnice(meConvert2DateTime(datumOtpremnice), DateTime.Today, "", dokument.FK_ORGJEDINICA);
                if (kontrola == 1)
                {
                    if (PorukaDlg.PrikaziDialogPitanjeDaNe("Prevelika je razlika datuma dostavnice u odnosu na datum dokumenta.\n-Da li ste sigurni da želite da nastavite ?", false) != DialogResult.Yes)
                        otkazi = true;
                }
                else if (kontrola == 2)
                {
                    PorukaDlg.PrikaziGresku("Neispravan datum dostavnice:\n- Prevelik broj dana razlike u odnosu na datum dokumenta !");
                    otkazi = true;
                }
                else if (kontrola == 3)
                {
                    PorukaDlg.PrikaziGresku("Neispravan datum dostavnice:\n- Datum u budućnosti u odnosu na datum dokumenta !");
                    otkazi = true;
                }
                else if (kontrola == -1)
                {
                    PorukaDlg.PrikaziGresku("SQL greška provere datuma dostavnice !");
                }
            }
            if (otkazi) return;

            string procedura = "sp_InsertDokumentRFTerminalImport";
            // Each row of the array is a parameter name and its value, 13 pairs in all.
            object[,] parametri = new object[13, 2];
            parametri[0, 0] = "@sifra_preduzeca";
            parametri[0, 1] = AktivnoPreduzece.Sifra;
            parametri[1, 0] = "@jezik_id";
            parametri[1, 1] = AktivanJezik.ID;
            parametri[2, 0] = "@Fk_DokumentRFTerminal";
            parametri[2, 1] = idZaglavlja;
            parametri[3, 0] = "@fk_poslovnagodina";
            parametri[3, 1] = AktivnaGodina.ID;
            parametri[4, 0] = "@fk_OrgJed";
            parametri[4, 1] = dokument.FK_ORGJEDINICA;
            parametri[5, 0] = "@KorId";
            parametri[5, 1] = AktivanKorisnik.ID;
            parametri[6, 0] = "@ParamArtikliSporni";
            parametri[6, 1] = sporniArtikli;
            parametri[7, 0] = "@DatumOtpremnice";
            // Dates with year 2000 or earlier, such as DateTime.MinValue, go to the procedure as
            // DBNull; later dates are sent as "yyyy-MM-ddTHH:mm:ss" text.
            parametri[7, 1] = meConvert2DateTime(datumOtpremnice).Year > 2000 ? (object)meConvert2DateTime(datumOtpremnice).ToString("yyyy-MM-ddTHH:mm:ss") : Convert.DBNull;
            parametri[8, 0] = "@BrojOtpremnice";
            parametri[8, 1] = brojOtpremnice;
            parametri[9, 0] = "@Komentar";
            parametri[9, 1] = komentar;
            parametri[10, 0] = "@KumVred218";
            parametri[10, 1] = kumVred218;
            parametri[11, 0] = "@KumVred410";
            parametri[11, 1] = kumVred410;
            parametri[12, 0] = "@KumVred411";
            parametri[12, 1] = kumVred411;

            // A returned error message is shown, but the method still goes on to read a document
            // id and refresh the form.
            DataSetErrorInfo rezultat = epDataObjects.KreirajDatasetErrorInfoPodaci(procedura, parametri, false, false);
            if (rezultat.ErrorMessage.Length > 0)
            {
                PorukaDlg.PrikaziInfoPoruku(rezultat.ErrorMessage);
            }

            long idDokumenta = 0L;
            // The new document id is taken from the first cell of the first returned table; any
            // failure here leaves it at 0.
            try
            {
                idDokumenta = Konverter.KonvertujObjekatLong(rezultat.Tables[0].Rows[0][0]);
            }
            catch
            {
            }

            try
            {
                // When the form had no object selected, the chosen org unit is added to the object
                // list and the form is switched to RF terminal mode with matching button
                // visibility.
                if (ID_OBJEKAT == 0 && dokument.FK_ORGJEDINICA > 0)
                {
                    DataRow noviObjekat = DT_OBJEKAT_LISTA.NewRow();
                    noviObjekat[0] = dokument.FK_ORGJEDINICA;
                    noviObjekat[1] = dokument.FK_ORGJEDINICA;
                    noviObjekat[2] = dokument.SIFRA_ORGJEDINICA;
                    noviObjekat[3] = "[" + dokument.SIFRA_ORGJEDINICA.ToString() + "]  " + dokument.NAZIV_ORGJEDINICA;
                    noviObjekat[4] = dokument.FK_VRSTA__ORGJEDINICA;
                    DT_OBJEKAT_LISTA.Rows.Add(noviObjekat);
                    TableStylesDataGridViewObjekat(PrviPutTableStylesDataGridViewObjekat);

                    // This path builds PredprijemModelRFTerminalBezKontrole directly instead of
                    // using PredprijemModelFactory.CreateRunTime.
                    predprijemModelFactory = new PredprijemModelRFTerminalBezKontrole();
                    btnCLRFmode.Text = predprijemModelFactory.GetButtonText;
                    btnCLRFmode.Visible = predprijemModelFactory.IsButtonVisible;
                    btnCLRFmodeBezTrebovanja.Visible = predprijemModelFactory.GetPredprijemrobeMode == PredprijemrobeMode.BezTrebovanja;
                    btnRFBezKontrole.Visible = predprijemModelFactory.GetPredprijemrobeMode == PredprijemrobeMode.RFTerminalBezKontrole;
                }
                // Clicking btnUpis reloads the list, which must happen before the new document can
                // be found in bindingSource1 by Pk_id.
                btnUpis.PerformClick();
                int pozicija = bindingSource1.Find("Pk_id", idDokumenta);
                if (pozicija > -1)
                {
                    bindingSource1.Position = pozicija;
                    // A found document with status 1 is processed at once with false as the
                    // argument.
                    if (STATUS_DOKUMENT_PREDPRIJEM == 1) ObradiPredprijem(false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks the database function fn_GetKontrolaDatumaDostavnice in the HUBIE database to rate
        /// a delivery note date against a document date, returning its integer code or -1 when the
        /// query or conversion fails.
        /// </summary>
        private int GetKontrolaDostavnice(DateTime Datum_Dostavnice, DateTime Datum_Dokumenta, string Alfa_Sifra_Ulaza, int Fk_OrgJed)
        {
            int rezultat = 0;
            // An empty code is replaced with the org unit's receipt value, the same lookup the
            // import path does before its item checks.
            if (Alfa_Sifra_Ulaza == string.Empty)
            {
                Alfa_Sifra_Ulaza = PredPrijemRobe.VratiVslPrijemRobe(Fk_OrgJed);
            }

            using (SqlConnection konekcija = new SqlConnection())
            {
                konekcija.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
                SqlDataAdapter adapter = new SqlDataAdapter("Select Hubie.dbo.fn_GetKontrolaDatumaDostavnice(@Sifra_Preduzeca,@Fk_VrstaDokument,@Fk_Dokument,@Datum_Dokumenta,@DatumDostavnice,@DodatniPodatak,@DodatniPodatak1)", konekcija);
                // The timeout is 2147483646 seconds, so in practice the call waits for the query
                // however long it runs.
                adapter.SelectCommand.CommandTimeout = 2147483646;
                adapter.SelectCommand.Parameters.Add("@sifra_preduzeca", SqlDbType.Int).Value = AktivnoPreduzece.Sifra;
                // Document kind and document id are sent as 0 because no document exists yet when
                // the date is checked.
                adapter.SelectCommand.Parameters.Add("@Fk_VrstaDokument", SqlDbType.Int).Value = 0;
                adapter.SelectCommand.Parameters.Add("@Fk_Dokument", SqlDbType.BigInt).Value = 0;
                adapter.SelectCommand.Parameters.Add("@Datum_Dokumenta", SqlDbType.DateTime).Value = Datum_Dokumenta;
                adapter.SelectCommand.Parameters.Add("@DatumDostavnice", SqlDbType.DateTime).Value = Datum_Dostavnice;
                adapter.SelectCommand.Parameters.Add("@DodatniPodatak", SqlDbType.NVarChar).Value = Alfa_Sifra_Ulaza;
                adapter.SelectCommand.Parameters.Add("@DodatniPodatak1", SqlDbType.NVarChar).Value = string.Empty;

                DataSet ds = new DataSet();
                try
                {
                    adapter.Fill(ds);
                    // The code comes from the first cell of the first row; an empty result throws
                    // and is turned into -1 by the catch.
                    rezultat = meConvert2Int32(ds.Tables[0].Rows[0][0].ToString());
                }
                catch
                {
                    rezultat = -1;
                }
                finally
                {
                    // Errors while disposing the adapter or closing the connection are ignored;
                    // the using block disposes the connection as well.
                    try
                    {
                        adapter.Dispose();
                        konekcija.Close();
                    }
                    catch
                    {
                    }
                }
            }
            return rezultat;
        }

        /// <summary>
        /// Manual path: the same supplier dialog, comment entry and date check as the import path,
        /// but no RF header, no item check, and the insert goes through
        /// sp_InsertDokumentRFTerminalRucno with a storekeeper id.
        /// </summary>
        private void btnCLRFmodeBezTrebovanja_Click(object sender, EventArgs e)
        {
            if (DesignMode) return;

            PredPrijemaDokumentTrebovanja dokument = null;
            using (frmPredprijeBezTrebovanjaIzborDobavljaca frmIzbor = new frmPredprijeBezTrebovanjaIzborDobavljaca(ID_OBJEKAT.ToString(), SIFRA_OBJEKAT.ToString(), NAZIV_OBJEKAT, ID_DOBAVLJAC.ToString(), SIFRA_DOBAVLJAC.ToString(), NAZIV_DOBAVLJAC))
            {
                frmIzbor.ShowDialog(this);
                dokument = new PredPrijemaDokumentTrebovanja(0L, 0L, string.Empty, frmIzbor.FK_ORGJEDINICA, frmIzbor.FK_DOBAVLJAC, frmIzbor.SIFRA_ORGJEDINICA, frmIzbor.NAZIV_ORGJEDINICA, frmIzbor.FK_VRSTA_ORGJEDINICA, frmIzbor.SIFRA_PARTNER, frmIzbor.NAZIV_PARTNER);
            }

            if (dokument == null)
            {
                PorukaDlg.PrikaziInfoPoruku("Nema podataka na osnovu kojih bi se generisalo zaglavlje.");
                return;
            }
            // A zero org unit or partner means the selection was not completed, so nothing is
            // created.
            if (dokument.FK_ORGJEDINICA == 0) return;
            if (dokument.FK_PARTNER == 0) return;

            string komentar = string.Empty;
            string brojOtpremnice = string.Empty;
            string datumOtpremnice = string.Empty;
            decimal kumVred218 = 0m;
            decimal kumVred410 = 0m;
            decimal kumVred411 = 0m;
            bool otkazi = false;
            int fkMagacioner = 0;

            string opisTrebovanja;
            // The label is filled only when the document carries a positive requisition id.
            if (dokument == null || dokument.FK_TREBOVANJA <= 0L)
                opisTrebovanja = string.Empty;
            else
                opisTrebovanja = "[" + dokument.ALFASIFRA_TREBOVANJA + " - " + dokument.BROJ_TREBOVANJA.ToString() + "]";

            using (frmPredprijemRobeKomentar frmKomentar = new frmPredprijemRobeKomentar(string.Empty, string.Empty, "komentar predprijema", opisTrebovanja, 100, 0m, 0m, 0m, dokument.FK_ORGJEDINICA))
            {
                frmKomentar.ShowDialog(this);
                komentar = frmKomentar.KOMENTAR;
                brojOtpremnice = frmKomentar.BROJ_OTPREMNICE;
                datumOtpremnice = frmKomentar.DATUM_OTPREMNICE;
                otkazi = frmKomentar.OTKAZI;
                kumVred218 = frmKomentar.zKumVred218;
                kumVred410 = frmKomentar.zKumVred410;
                kumVred411 = frmKomentar.zKumVred411;
                // The storekeeper id is read only on this path; 0 is later sent as DBNull.
                fkMagacioner = frmKomentar.fk_Magacioner;
            }

            // Same date rules as the import path: 1 asks, 2 and 3 cancel, -1 warns and continues.
            if (!otkazi && meConvert2DateTime(datumOtpremnice) != DateTime.MinValue)
            {
                int kontrola = GetKontrolaDostavnice(meConvert2DateTime(datumOtpremnice), DateTime.Today, "", dokument.FK_ORGJEDINICA);
                if (kontrola == 1)
                {
                    if (PorukaDlg.PrikaziDialogPitanjeDaNe("Prevelika je razlika datuma dostavnice u odnosu na datum dokumenta.\n-Da li ste sigurni da želite da nastavite ?", false) != DialogResult.Yes)
                        otkazi = true;
                }
                else if (kontrola == 2)
                {
                    PorukaDlg.PrikaziGresku("Neispravan datum dostavnice:\n- Prevelik broj dana razlike u odnosu na datum dokumenta !");
                    otkazi = true;
                }
                else if (kontrola == 3)
                {
                    PorukaDlg.PrikaziGresku("Neispravan datum dostavnice:\n- Datum u budućnosti u odnosu na datum dokumenta !");
                    otkazi = true;
                }
                else if (kontrola == -1)
                {
                    PorukaDlg.PrikaziGresku("SQL greška provere datuma dostavnice !");
                }
            }
            if (otkazi) return;

            string procedura = "sp_InsertDokumentRFTerminalRucno";
            // Fifteen name and value pairs; non-positive org unit and partner ids are sent as 0.
            object[,] parametri = new object[15, 2];
            parametri[0, 0] = "@sifra_preduzeca";
            parametri[0, 1] = AktivnoPreduzece.Sifra;
            parametri[1, 0] = "@jezik_id";
            parametri[1, 1] = AktivanJezik.ID;
            parametri[2, 0] = "@fk_OrgJed";
            parametri[2, 1] = dokument.FK_ORGJEDINICA > 0 ? dokument.FK_ORGJEDINICA : 0;
            parametri[3, 0] = "@Broj_Otpremnice";
            parametri[3, 1] = brojOtpremnice;
            parametri[4, 0] = "@Komentar";
            parametri[4, 1] = komentar;
            parametri[5, 0] = "@kor_id";
            parametri[5, 1] = AktivanKorisnik.ID;
            parametri[6, 0] = "@fk_st_557";
            parametri[6, 1] = 4154;
            parametri[7, 0] = "@Fk_Dokument";
            // A requisition id is sent only when positive; otherwise the procedure receives
            // DBNull.
            parametri[7, 1] = dokument.FK_TREBOVANJA > 0L ? (object)dokument.FK_TREBOVANJA : Convert.DBNull;
            parametri[8, 0] = "@Datum_Otpremnice";
            // As on the import path, dates with year 2000 or earlier are sent as DBNull.
            parametri[8, 1] = meConvert2DateTime(datumOtpremnice).Year > 2000 ? (object)meConvert2DateTime(datumOtpremnice).ToString("yyyy-MM-ddTHH:mm:ss") : Convert.DBNull;
            parametri[9, 0] = "@fk_partner";
            parametri[9, 1] = dokument.FK_PARTNER > 0 ? dokument.FK_PARTNER : 0;
            parametri[10, 0] = "@fk_poslovnagodina";
            parametri[10, 1] = AktivnaGodina.ID;
            parametri[11, 0] = "@KumVred218";
            parametri[11, 1] = kumVred218;
            parametri[12, 0] = "@KumVred410";
            parametri[12, 1] = kumVred410;
            parametri[13, 0] = "@KumVred411";
            parametri[13, 1] = kumVred411;
            parametri[14, 0] = "@fk_Magacioner";
            parametri[14, 1] = fkMagacioner == 0 ? Convert.DBNull : (object)fkMagacioner;

            // The procedure's return value is the new document id; a value that is not positive
            // leaves idDokumenta at 0.
            object povratnaVrednost = epDataObjects.AzurirajPodatakReturn_Value(procedura, parametri);
            long idDokumenta = 0L;
            if (meConvert2Int64(povratnaVrednost.ToString()) > 0L) idDokumenta = meConvert2Int64(povratnaVrednost.ToString());

            try
            {
                // Same object-list update as the import path, but the form is switched to
                // BezTrebovanja mode through the factory.
                if (ID_OBJEKAT == 0 && dokument.FK_ORGJEDINICA > 0)
                {
                    DataRow noviObjekat = DT_OBJEKAT_LISTA.NewRow();
                    noviObjekat[0] = dokument.FK_ORGJEDINICA;
                    noviObjekat[1] = dokument.FK_ORGJEDINICA;
                    noviObjekat[2] = dokument.SIFRA_ORGJEDINICA;
                    noviObjekat[3] = "[" + dokument.SIFRA_ORGJEDINICA.ToString() + "]  " + dokument.NAZIV_ORGJEDINICA;
                    noviObjekat[4] = dokument.FK_VRSTA__ORGJEDINICA;
                    DT_OBJEKAT_LISTA.Rows.Add(noviObjekat);
                    TableStylesDataGridViewObjekat(PrviPutTableStylesDataGridViewObjekat);

                    predprijemModelFactory = PredprijemModelFactory.CreateRunTime(PredprijemrobeMode.BezTrebovanja);
                    btnCLRFmode.Text = predprijemModelFactory.GetButtonText;
                    btnCLRFmode.Visible = predprijemModelFactory.IsButtonVisible;
                    btnCLRFmodeBezTrebovanja.Visible = predprijemModelFactory.GetPredprijemrobeMode == PredprijemrobeMode.BezTrebovanja;
                    btnRFBezKontrole.Visible = predprijemModelFactory.GetPredprijemrobeMode == PredprijemrobeMode.RFTerminalBezKontrole;
                }
                btnUpis.PerformClick();
                int pozicija = bindingSource1.Find("Pk_id", idDokumenta);
                if (pozicija > -1)
                {
                    bindingSource1.Position = pozicija;
                    // Unlike the import path, processing receives the current visibility of
                    // btnCLRFmode.
                    if (STATUS_DOKUMENT_PREDPRIJEM == 1) ObradiPredprijem(btnCLRFmode.Visible);
                }
            }
            catch
            {
            }

            // After the insert and refresh, a positive requisition header is released whether or
            // not the insert returned an id.
            if (dokument != null && dokument.FK_TREBOVANJA > 0L) ObradePodatakaPredprijem.OslobodiZaglavljeDokumenta(dokument.FK_TREBOVANJA);
        }

        /// <summary>
        /// Toggles sequence-number editing; a second click leaves edit mode and asks whether to
        /// store the new numbers or drop every pending change in the item table.
        /// </summary>
        private void btnIzmenaRednihBrojeva_Click(object sender, EventArgs e)
        {
            if (DesignMode) return;

            // EditModeCellRedniBroj returns true on entering edit mode and when editing is not
            // allowed, so only leaving edit mode reaches the save question.
            bool uIzmeni = EditModeCellRedniBroj(true);
            if (uIzmeni) return;

            DialogResult odgovor = PorukaDlg.PrikaziDialogPitanjeDaNe("Da li želite saèuvati redne brojeve u bazi?");
            if (odgovor != DialogResult.Yes)
            {
                // RejectChanges drops every uncommitted change in the item table, not only the
                // sequence numbers.
                DT_STAVKE_stavke.RejectChanges();
                datagridStavke.Rows[datagridStavke.CurrentRow.Index].Selected = true;
            }
            else
            {
                SaveEditRedniBroj();
                datagridStavke.Rows[datagridStavke.CurrentRow.Index].Selected = true;
            }
        }

        /// <summary>
        /// Sends the sequence number of every item row, changed or not, to
        /// sp_UpdateDokumentRFTerminalStavkeRedniBroj in one packed string.
        /// </summary>
        private void SaveEditRedniBroj()
        {
            string parametarStavke = string.Empty;
            foreach (DataRow row in DT_STAVKE_stavke.Rows)
            {
                // Each row adds "id~^number~#", e.g. rows (101, 1) and (102, 2) give
                // "101~^1~#102~^2~#", ending in a trailing separator.
                parametarStavke = parametarStavke + row["Pk_Id"].ToString() + "~^" + row["Redni_Broj"].ToString() + "~#";
            }

            string procedura = "sp_UpdateDokumentRFTerminalStavkeRedniBroj";
            object[,] parametri = new object[2, 2];
            parametri[0, 0] = "@params";
            parametri[0, 1] = parametarStavke;
            parametri[1, 0] = "@korId";
            parametri[1, 1] = AktivanKorisnik.ID;

            string greska = epDataObjects.AzurirajPodatakRaisError(procedura, parametri);
            // Any returned error text is replaced by a fixed message.
            if (greska.Length > 0) PorukaDlg.PrikaziInfoPoruku("Greška prilikom ažuriranja rednog broja");
        }

        /// <summary>
        /// Switches the item grid in and out of sequence-number edit mode through the pressed field
        /// and returns the new state; true also means "do not save" when editing is not possible.
        /// </summary>
        private bool EditModeCellRedniBroj(bool isMessageBox)
        {
            // A missing or empty item table returns true without changing pressed, so the caller
            // neither toggles nor saves.
            if (DT_STAVKE_stavke == null) return true;
            if (DT_STAVKE_stavke.DefaultView.Count == 0) return true;
            // Status above 2 forces pressed to true and blocks editing; the message is shown only
            // when isMessageBox is true.
            if (STATUS_DOKUMENT_PREDPRIJEM > 2)
            {
                pressed = true;
                if (isMessageBox) PorukaDlg.PrikaziInfoPoruku("Status predprijema ne dozvoljava izmenu rednog broja.");
                return true;
            }

            pressed = !pressed;
            if (pressed)
            {
                btnIzmenaRednihBrojeva.StatusLabele = epBlinkingButton.Status.Blink;
                btnIzmenaRednihBrojeva.Text = "...saèuvaj izmene rednih brojeva";
            }
            else
            {
                btnIzmenaRednihBrojeva.StatusLabele = epBlinkingButton.Status.Normal;
                btnIzmenaRednihBrojeva.Text = "...izmena rednih brojeva";
            }

            // Each grid change sits in its own try so a failure in one still lets the others run.
            try
            {
                datagridStavke.Columns[0].DefaultCellStyle.BackColor = pressed ? Color.FromArgb(255, 255, 100) : Color.White;
            }
            catch
            {
            }
            try
            {
                datagridStavke.SelectionMode = pressed ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            }
            catch
            {
            }
            try
            {
                // Column 0 is editable only while edit mode is on, matching its yellow highlight.
                datagridStavke.Columns[0].ReadOnly = !pressed;
            }
            catch
            {
            }

            if (pressed)
            {
                // On entering edit mode the first cell of the first row is made current and opened
                // for editing; dvc keeps that cell.
                dvc = datagridStavke[0, 0];
                datagridStavke.CurrentCell = dvc;
                datagridStavke.BeginEdit(true);
            }
            return pressed;
        }

        /// <summary>
        /// Loads configuration rows for static item 2137 into DT_konfig_2137, with an empty table
        /// when loading fails.
        /// </summary>
        private void TabStatTab_2137()
        {
            DataTable konfiguracija = new DataTable();
            string vrednost = string.Empty;
            try
            {
                string procedura = "sp_VratiStaticneStavkeKonfiguracijaParametar";
                object[,] parametri = new object[2, 2];
                parametri[0, 0] = "@fk_StaticnaStavka";
                parametri[0, 1] = 2137;
                parametri[1, 0] = "@Dali_PrazanSting";
                parametri[1, 1] = false;
                konfiguracija = epDataObjects.KreirajDatasetPodaci(procedura, parametri).Tables[0];
            }
            catch
            {
                konfiguracija = new DataTable();
            }
            finally
            {
                // The copy is made in finally, so DT_konfig_2137 is set on both success and
                // failure.
                DT_konfig_2137 = konfiguracija.Copy();
            }

            foreach (DataRow row in DT_konfig_2137.Rows)
            {
                vrednost = row[0].ToString();
                // "##" inside each stored value becomes ";" and the row is rewritten with the new
                // value.
                vrednost = vrednost.Replace("##", ";");
                row[0] = vrednost;
                konfiguracija.AcceptChanges();
                // The first sepTex segment of each value is appended with "##"; the field is never
                // cleared here, so repeated calls keep adding to it.
                parametarStaticneStavkeKonfiguracija_2137_trebovanja = parametarStaticneStavkeKonfiguracija_2137_trebovanja + vrednost.Split(sepTex)[0] + "##";
            }
        }

        /// <summary>
        /// Finds the config row whose first sepTex segment equals ALFA_SIFRA_TREBOVANJA and returns
        /// its second segment; with several matches the last one wins.
        /// </summary>
        private string VratiVslUlaz()
        {
            string vslUlaz = string.Empty;
            try
            {
                foreach (DataRow row in DT_konfig_2137.Rows)
                {
                    if (row[0].ToString().Split(sepTex)[0] == ALFA_SIFRA_TREBOVANJA)
                    {
                        vslUlaz = row[0].ToString().Split(sepTex)[1];
                    }
                }
            }
            catch
            {
                vslUlaz = string.Empty;
            }
            return vslUlaz;
        }

        /// <summary>
        /// Fills an EpComboBoxToolTip from a table, setting its display column and tooltip columns,
        /// then picks the last item or the first.
        /// </summary>
        private void PuniComboPodaci(EpComboBoxToolTip _cb, DataTable dt, bool daLiSvi, string _Prikaz, string[] _ToopTip)
        {
            _cb.Items.Clear();
            _cb.KolonaPrikaz = _Prikaz;
            // A single tooltip name clears the array and sets KolonaToolTip; two or more go in as
            // an array.
            if (_ToopTip.Length == 1)
            {
                _cb.KolonaToolTipNiz = null;
                _cb.KolonaToolTip = _ToopTip[0];
            }
            else
            {
                _cb.KolonaToolTipNiz = _ToopTip;
            }
            _cb.TabelaCombo = dt;

            // With daLiSvi the last item is selected, e.g. five items select index 4.
            if (daLiSvi)
            {
                _cb.SelectedIndex = _cb.Items.Count - 1;
            }
            else
            {
                try
                {
                    // Any error when selecting the first item, such as an empty list, is ignored.
                    _cb.SelectedIndex = 0;
                }
                catch
                {
                }
            }
        }
    }
}
