/*
 * Runs bulk actions over the rows a user has checked in the form's document grids: accepting or
 * rejecting documents, sending documents over EDI, and a third mode that runs
 * FizickiPrijem_Masovno. A starter method copies the checked rows into the oznaceni table, adds a
 * pre-validation message for each row, asks for confirmation, then sets ID_Obrada, disables
 * SPLT_MAIN and shows the wait control. The worker events read ID_Obrada and the row count,
 * process one oznaceni row per call on a nested BackgroundWorker, and format the progress text.
 * When the run completes, they queue a finishing method onto the UI thread. Each per-row method
 * appends one line to DT_SUMMARY, and the finishing method resets the form state, refreshes the
 * grids and shows DT_SUMMARY in a resizable grid dialog.
 */
namespace Robno
{
  #region namespace

  using BazneKlase;
  using BibliotekaKlasa;
  using BibliotekaKlasa.Report;
  using BibliotekaKlasa.ServerModel;
  using BibliotekaKlasa.SQL;
  using BibliotekaKlasa.SQL.Core.DataAccess;
  using BibliotekaKlasa.SQL.SQLCommandExtensions.Async;
  using BibliotekaKlasa.SQL.SQLConnectionExtensions.Async;
  using BibliotekaKlasa.SQL.SQLDataReaderExtensions.Async;
  using Europos.Controls;
  using Europos.DomenskiModel;
  using static Europos.Init;
  using Europos.SistemskiParametri;
  using Europos.Windows.Controls.HubieDialogs;
  using evveVel;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Data.Common;
  using System.Data.OleDb;
  using System.Data.SqlClient;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;
  using StampeDokumenata;
  using static BibliotekaKlasa.EDIConnectHelper;

  #region class EpH_eOtpremnica
  public partial class EpH_eOtpremnica : BaznaForma
  {
    #region EpEvents

    //Pre pokretanja backgroundworkera
    private void BGW_PGB_EpH_LocalWorkInitializeEvent(
      object sender, BibliotekaKlasa.EpH_LocalWorkInitializeEventArgs e)
    {
      // Hands the current mode and the number of rows to the worker. Both must already be set by a
      // starter method, so 10 checked rows give XCount 10.
      e.XID_Obrada = ID_Obrada;
      e.XCount = oznaceni.Rows.Count;
    }
    //Obrada: MasovnoPrihvatanjeOdbijanje
    //Radnja u zasebnoj niti i nakon svake se poziva System.Windows.Forms.Application.DoEvents();
    //obradu ne mozemo prekinuti - se odnosi na nit u kojoj se obrada izvrsava - stoga se metoda ponaša sinhrono nakon kreiranja zasebne niti
    private void BGW_PGB_EpLocalWorkEvent(
      object sender, BibliotekaKlasa.EpH_LocalWorkEventArgs e)
    {
      // Each mode follows the same pattern with a different per-row method. Any XID_Obrada other
      // than 1, 2 or 3 does nothing for the item.
      if (e.XID_Obrada == 1)
      {
        try
        {
          // The per-row work runs on a separate BackgroundWorker while this handler waits for it.
          // Items are therefore processed one at a time, in order, while the UI keeps pumping
          // messages.
          using (System.ComponentModel.BackgroundWorker bgw = new System.ComponentModel.BackgroundWorker())
          {
            // The row is taken before the worker starts, so the lambda works on the item for this
            // XCurrent. XCurrent must be a valid row index into oznaceni; an out-of-range index
            // throws and is swallowed by the empty catch below.
            DataRow row = oznaceni.Rows[(int)e.XCurrent];
            bgw.DoWork += (sender2, e2) =>
            {//radnja u nitima
              // The error field is passed by reference, so a message written by the per-row method
              // is visible to the polling loop below while the worker still runs.
              UploadDocChangeRequest_Masovno(row, ref this.error);
            };

            bgw.RunWorkerCompleted += (sender2, e2) =>
            {//nakon zavrsetka niti
            };
            bgw.RunWorkerAsync();

            // Waits with Application.DoEvents so the form stays responsive. The loop stops early
            // only when the shared error has a non-empty message and IsCritical is set; the item
            // is then cancelled and the error is shown.
            while (bgw.IsBusy)
            {
              if (this.error.ErrorMessage != string.Empty && this.error.IsCritical)
              {
                e.Cancel = true;
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(this.error.ErrorMessage);
                return;
              }
              Application.DoEvents();
            }
          }//using bgw
        }
        catch { }
      }//1
      else if (e.XID_Obrada == 2)
      {
        //slanje podataka na seop
        try
        {
          // Same pattern as mode 1, with SendEDI_Masovno as the per-row step.
          using (System.ComponentModel.BackgroundWorker bgw = new System.ComponentModel.BackgroundWorker())
          {
            DataRow row = oznaceni.Rows[(int)e.XCurrent];
            bgw.DoWork += (sender2, e2) =>
            {//radnja u nitima
              SendEDI_Masovno(row, ref this.error);
            };

            bgw.RunWorkerCompleted += (sender2, e2) =>
            {//nakon zavrsetka niti
            };
            bgw.RunWorkerAsync();

            while (bgw.IsBusy)
            {
              if (this.error.ErrorMessage != string.Empty && this.error.IsCritical)
              {
                e.Cancel = true;
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(this.error.ErrorMessage);
                return;
              }
              Application.DoEvents();
            }
          }//using bgw
        }
        catch { }
      }//2
      else if (e.XID_Obrada == 3)
      {
        try
        {
          // Same pattern again, running FizickiPrijem_Masovno for the row.
          using (System.ComponentModel.BackgroundWorker bgw = new System.ComponentModel.BackgroundWorker())
          {
            DataRow row = oznaceni.Rows[(int)e.XCurrent];
            bgw.DoWork += (sender2, e2) =>
            {//radnja u nitima
              FizickiPrijem_Masovno(row, ref this.error);
            };

            bgw.RunWorkerCompleted += (sender2, e2) =>
            {//nakon zavrsetka niti
            };
            bgw.RunWorkerAsync();

            while (bgw.IsBusy)
            {
              if (this.error.ErrorMessage != string.Empty && this.error.IsCritical)
              {
                e.Cancel = true;
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(this.error.ErrorMessage);
                return;
              }
              Application.DoEvents();
            }
          }//using bgw
        }
        catch { }
      }//3
    }

    //Progress
    private void BGW_PGB_EpProgressChangedEvent(
      object sender, BibliotekaKlasa.EpH_ProgressChangedEventArgs e)
    {
      // All three modes build the same progress text. Lexeme 20400 is a template whose % is
      // replaced by XCurrent, & by XCount and $ by lexeme 12976; for XCurrent 3 and XCount 10, %
      // becomes 3 and & becomes 10.
      string font_size = "";
      if (e.XID_Obrada == 1)
      {
        font_size = "";
        font_size = this.GetTextLekseme(20400);
        font_size = font_size.EpH_ToStringReplaceChar("%", e.XCurrent.ToString()).EpH_ToStringReplaceChar("&", e.XCount.ToString()).EpH_ToStringReplaceChar("$", this.GetTextLekseme(12976));
        e.XProgressMessage = font_size;
      }
      else if (e.XID_Obrada == 2)
      {
        font_size = "";
        font_size = this.GetTextLekseme(20400);
        font_size = font_size.EpH_ToStringReplaceChar("%", e.XCurrent.ToString()).EpH_ToStringReplaceChar("&", e.XCount.ToString()).EpH_ToStringReplaceChar("$", this.GetTextLekseme(12976));
        e.XProgressMessage = font_size;
      }
      else if (e.XID_Obrada == 3)
      {
        font_size = "";
        font_size = this.GetTextLekseme(20400);
        font_size = font_size.EpH_ToStringReplaceChar("%", e.XCurrent.ToString()).EpH_ToStringReplaceChar("&", e.XCount.ToString()).EpH_ToStringReplaceChar("$", this.GetTextLekseme(12976));
        e.XProgressMessage = font_size;
      }
    }
    //Posle isteka vremena iz reda za obradu
    //Posle greske iz same obrade
    //RunWorkerCompleted  
    private void BGW_PGB_EpRunWorkerCompletedEvent(
      object sender, BibliotekaKlasa.EpH_RunWorkerCompletedEventArgs e)
    {
      // The finishing methods change controls, so each one is queued onto the form's UI thread
      // with BeginInvoke rather than run inline.
      if (e.XID_Obrada == 1)
      {
        this.BeginInvoke((MethodInvoker)delegate
        {
          this.ZavrsiUploadDocChangeRequest_Masovno();
        });
      }
      else if (e.XID_Obrada == 2)
      {
        this.BeginInvoke((MethodInvoker)delegate
        {
          ZavrsiSendEDI_Masovno();
        });
      }
      else if (e.XID_Obrada == 3)
      {
        this.BeginInvoke((MethodInvoker)delegate
        {
          ZavrsiFizickiPrijem_Masovno();
        });
      }
    }
    #endregion EpEvents

    #region EpMethodes
    #region PrihvatiOdbijiOtpremnice
    /// <summary>
    /// Starts bulk accept (true) or reject (false) for the checked rows of DTM_ULP_DOK. It only
    /// prepares oznaceni and the form state; UploadDocChangeRequest_Masovno does the work for each
    /// row through the mode 1 worker events.
    /// </summary>
    private void MasovnoPrihvatanjeOdbijanjeDokumenta(bool prihvaceno)
    {
      /*
       * prvo proverimo statuse slogova svih oznacenih slogova u dt. 
       * oni koji nemaju prazan Status_ID se stavljaju u posebnu tabelu, oni koji nemaju se izbacuju iz prihvatanja.
       * prvo prikazemo poruku do sa koliko slogova imamo cast da se obradimo 
       */
      this.DT_SUMMARY.Clear();
      //inicijalizujemo 
      oznaceni = Class1.zzGetTabela0().Copy();
      // CopyToDataTable throws when no row is checked. The empty catch then leaves oznaceni as the
      // template copy made above, and finally still names the table tabela_0.
      try
      {
        // Every checked row is kept, including rows that fail validation; the failure text goes
        // into t0_nvarchar3. The anonymous-object values land in the columns later read as
        // t0_bigint_0, t0_nvarchar0, t0_bigint_1, t0_nvarchar1, t0_nvarchar2 and t0_nvarchar3.
        this.oznaceni = DTM_ULP_DOK.Rows.OfType<DataRow>().AsEnumerable().Where(p => p["oznaci"].AspToBoolean()).Select(s =>
        {
          long fk_header = s[kULP_FK_Header.DataPropertyName].AspToInt64();
          string id_ext = s[kULP_ExternalID.DataPropertyName].ToString();
          long fk_dokument = s[kULP_FK_Dokument.DataPropertyName].AspToInt64();
          string brojDokumenta = s[kULP_BrojDokumenta.DataPropertyName].ToString();
          string status_id = s[kULP_StatusIdExt.DataPropertyName].ToString();
          string error_msg = ProveriSlogZaMasovnoPrihvatanjeOdbijanjeDokumenta(s);

          return Class1.EpH_NewRow_Tabela0(
            new
            {
              t0_bigint_0_i = fk_header,//fk_header
              t0_nvarchar0_s = id_ext,//id_ext
              t0_bigint_1_i = fk_dokument,//fk_dokument
              t0_nvarchar1_s = brojDokumenta,//br_dokumenta
              t0_nvarchar2_s = status_id,//status_id
              t0_nvarchar3_s = error_msg,//error_message
            });
        }).CopyToDataTable();
      }
      catch { }
      finally{oznaceni.TableName = "tabela_0";}
      // With nothing to process, message 7726 is shown with # replaced by lexeme 786 in lower
      // case, and no state changes.
      if (oznaceni.Rows.Count <= 0)
      {
        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(
               this.GetTekstPoruke(7726).EpH_ToStringReplaceChar(
               "#", 
               this.GetTextLekseme(786).ToLower()
               )
             );
      }
      else if (oznaceni.Rows.Count > 0)
      {
        // Asks for confirmation with message 8561, whose # becomes lexeme 20549 for accept or
        // 20550 for reject. Only Yes changes any state.
        var dr = Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziDialogPitanjeDaNe(
              this.GetTekstPoruke(8561).EpH_ToStringReplaceChar(
              "#",
              this.GetTextLekseme(prihvaceno ? 20549 : 20550)
              ),
              true
            );
        if (dr == DialogResult.Yes)
        {
          //#Neophodno je simulirati dijaloge koji ispucavaju poruke - kad obrada 
          //krece oni se automatski sklanjaju, a oznake idu na podrazumevane vrednosti.
          this.ID_Obrada = 1;
          // Prihvaceno is read on the worker thread by UploadDocChangeRequest_Masovno to choose
          // ACCEPTED or REJECTED, so it must be set together with mode 1.
          this.Prihvaceno = prihvaceno;
          // Disabling SPLT_MAIN keeps the grids and their checks unchanged while rows are
          // processed; ZavrsiUploadDocChangeRequest_Masovno enables it again.
          this.SPLT_MAIN.Enabled = false;
          this.molimSacekajte1.XTip = EpH_MessageBoxTip.PLEASEWAIT1;
          this.molimSacekajte1.Visible = true;
        }
      }
    }

    /// <summary>
    /// Za Masovno Prihvatanje/Odbijanje
    /// </summary>
    /// <param name="row"></param>
    /// <returns></returns>
    private string ProveriSlogZaMasovnoPrihvatanjeOdbijanjeDokumenta(DataRow row)
    {
      string errorMessage = "";
      string statusId = row[kULP_StatusIdExt.DataPropertyName].ToString();
      // An empty or whitespace status fails at once with message 1219, without asking the status
      // helper.
      if (statusId.EpH_IsNullOrWhiteSpace())
      {
        errorMessage = this.GetTekstPoruke(1219);
        return errorMessage;
      }
      else
      {
        // Only status A1 is allowed for accept or reject. The helper writes its verdict to
        // PorukaGreske, and the per-row step treats an empty or whitespace verdict as passing.
        var DozvoljeniStatusi = new List<EpH_SeopStatus>()
        {
          EpH_SeopStatus.A1
        };
        //na prvom mestu proveravanje statusa
        EpH_SeopActionHelper.EpH_ProveriDozvoljeneStatuse(
          this.GetTextLekseme(20539),
          statusId,
          DozvoljeniStatusi,
          out string PorukaGreske);
        errorMessage = PorukaGreske;
      }

      return errorMessage;
    }
    /// <summary>
    /// Processes one oznaceni row for mode 1 on the worker thread and writes one summary line. The
    /// line is added on every path through the main try block, whether the row is skipped, refused
    /// by the API or throws.
    /// </summary>
    private void UploadDocChangeRequest_Masovno(DataRow row, ref BibliotekaKlasa.EpH_ErrorObject error)
    {
      DataRow summary = DT_SUMMARY.NewRow();

      // The identifying columns are filled first, so the summary line names the document even when
      // a later step fails.
      try
      {
        summary["FK_Header"] = row["t0_bigint_0"].AspToInt64();
        summary["FK_Dokument"] = row["t0_bigint_1"].AspToInt64();
        summary["ExternalID"] = row["t0_nvarchar0"].ToString();
        summary["BrojDokumenta"] = row["t0_nvarchar1"].ToString();
      }
      catch { }

      long? fk_header = row["t0_bigint_0"].AspToInt64();
      string external_id = row["t0_nvarchar0"].ToString();
      string status_id = row["t0_nvarchar2"].ToString();
      string error_msg = row["t0_nvarchar3"].ToString();

      string PorukaGreske = "";
      try
      {
        // Checks run in a fixed order and the first failing one decides the message. A missing or
        // non-positive header gives 8562, an empty external ID gives 8563, and a pre-validation
        // message from t0_nvarchar3 is passed through unchanged; only a row passing all three
        // reaches the API.
        if (fk_header.HasValue && fk_header.HasValue && fk_header.Value > 0)
        {
          if (!string.IsNullOrEmpty(external_id))
          {
            //proveravamo da nemamo error
            if (error_msg.EpH_IsNullOrWhiteSpace())
            {
              //error_msg zaurekuje proveravanje bilo kog statusa id-a
              var podaci_dok = new PodaciDokumentaEDI
              {
                fk_dokument = 0,
                fk_st_666 = 6119,
                fk_st_667 = 6121,
                fk_st_706 = 9233,
                fk_st_707 = 9234,
                IDext = external_id,
                storno = StornoStatus.NONSTORNO,
                fk_Konekcija = (int)this.CURRENT_EDI_OPERACIJA_ID_konekcije,
                fk_header = fk_header,
              };
              #region ParametriZaStampu
              // The print parameters come from the active user, company, year and language.
              // Fk_Dokument is derived from podaci_dok.fk_dokument, which is set to 0 above, so it
              // becomes 0; DatumDokumenta is an empty string unless datum_dok has a value.
              var parametriZaStampu = new StampeDokumenata.ParametriZaStampu();
              parametriZaStampu = new ParametriZaStampu
              {
                AdresaPreduzeca = Europos.Init.AktivanKorisnik.GetAktivniKorisnik.AktivanPoslovniPartner.Adresa.UlicaIBroj,
                BaciGresku = false,
                DaliSviBarkodovi = false,
                DatumDokumenta = podaci_dok.datum_dok.HasValue ? podaci_dok.datum_dok.Value.ToShortDateString() : "",
                Fk_Dokument = podaci_dok.fk_dokument.HasValue ? podaci_dok.fk_dokument.Value : 0,//bcnt dokument
                GledamBazuZaModele = true,
                idModelaStampe = 0,//opcioni nosioc
                idPrvogNosioca = 0,
                JezikID = (int)Europos.Init.AktivanJezik.ID,
                Kor_id = (int)Europos.Init.AktivanKorisnik.ID,
                MestoPreduzeca = Europos.Init.AktivanKorisnik.GetAktivniKorisnik.AktivanPoslovniPartner.Adresa.Grad.Naziv.Originalni,
                NazivPreduzeca = Europos.Init.AktivnoPreduzece.Naziv,
                PIBPreduzeca = Europos.Init.AktivanKorisnik.GetAktivniKorisnik.AktivanPoslovniPartner.PoreskiBroj,
                PoslovnaGodina = Europos.Init.AktivnaGodina.BrojGodine,
                SifraPreduzeca = (int)Europos.Init.AktivnoPreduzece.Sifra,
                Sort = 6,
                UserName = Europos.Init.AktivanKorisnik.Ime,
                xJeFaktura = false,
                connectionString = ""
              };
              #endregion

              // The response type follows the Prihvaceno flag set by the starter: true sends
              // ACCEPTED, false sends REJECTED.
              var podaci_status = new Application_Response_Data
              {
                type = this.Prihvaceno ? App_Response_Type.ACCEPTED : App_Response_Type.REJECTED
              };

              // The call's result is treated as error text, so an empty or whitespace result
              // counts as success below.
              PorukaGreske = API.UploadDocChangeRequest(podaci_dok, parametriZaStampu, podaci_status, TipDizanjaGreske.SAMO_RETURN);//odmah vracamo gresku nazad
            }
            else
            {
              PorukaGreske = error_msg;
            }
          }
          else
          {
            PorukaGreske = this.GetTekstPoruke(8563);
          }
        }
        else
        {
          PorukaGreske = this.GetTekstPoruke(8562);
        }

        // A message marks the line IsError and copies the text to Opis and to the shared error
        // object. The return still runs the finally block, so the line is added. A success line
        // gets lexeme 11925 as its Opis.
        if (!PorukaGreske.EpH_IsNullOrWhiteSpace())
        {
          error.ErrorMessage = PorukaGreske;
          summary["IsError"] = true; //greska
          summary["Opis"] = error.ErrorMessage;
          return;
        }
        else
        {
          summary["Opis"] = this.GetTextLekseme(11925);
        }
      }
      catch (Exception ex)
      {
        // An exception sets the first column of the summary line by index and puts the exception
        // text into Opis.
        summary[0] = true;
        summary["Opis"] = ex.Message;
      }
      finally
      {
        // Lines are added to DT_SUMMARY from the worker thread, one per processed item. Each is
        // accepted at once, so the table holds no pending changes when it is shown.
        this.DT_SUMMARY.Rows.Add(summary);
        this.DT_SUMMARY.AcceptChanges();
      }
    }
    /// <summary>
    /// Runs on the UI thread once mode 1 completes. It clears the mode, removes the wait control,
    /// re-enables SPLT_MAIN, refreshes the grids and shows DT_SUMMARY modally.
    /// </summary>
    private void ZavrsiUploadDocChangeRequest_Masovno()
    {
      //ZAVRSETAK OBRADE
      this.ID_Obrada = 0;
      this.molimSacekajte1.Visible = false;
      this.molimSacekajte1.XTip = EpH_MessageBoxTip.DESTROY;
      ((System.Windows.Forms.Control)SPLT_MAIN).Enabled = true;

      // The grid refresh is queued rather than called directly. ShowDialog below pumps messages,
      // so the refresh can run while the summary dialog is open.
      this.BeginInvoke((MethodInvoker)delegate
      {
        this.OsveziGridovePosleAkcija(
          false,
          false,
          false,
          true
        );
      });

      // The dialog gets DT_SUMMARY as its data, a title built from the form text and lexeme 20054,
      // and lexeme 14180. The using block disposes it once it is closed.
      using (EpH_DGV_MessageBox msg = new EpH_DGV_MessageBox(DT_SUMMARY, this.Text + " - " + this.GetTextLekseme(20054), this.GetTextLekseme(14180)))
      {
        msg.EpForceDGV_MessageBoxColumnList += new EpForceDGV_MessageBoxColumnEventHandler(summary_MU_EpForceDGV_MessageBoxColumnList);
        msg.MaximizeBox = true;
        msg.FormBorderStyle = FormBorderStyle.Sizable;
        msg.MinimumSize = new Size(639, 423);

        try
        {
          // Only the first DataGridView found in the dialog gets the taller header and the paint
          // and double-click handlers. If none is found or the lookup throws, the dialog is shown
          // as it is.
          var gridovi = msg.EpH_GetAll_I(typeof(DataGridView));
          if (gridovi.Count() > 0)
          {
            if (gridovi.First() is DataGridView)
            {
              (gridovi.First() as DataGridView).ColumnHeadersHeight = 23;
              (gridovi.First() as DataGridView).CellPainting += new DataGridViewCellPaintingEventHandler(summary_MU_CellPainting);
              (gridovi.First() as DataGridView).CellDoubleClick += new DataGridViewCellEventHandler(summary_MU_CellDoubleClick);
            }
          }
        }
        catch { }

        msg.ShowDialog(this);
      }
    }
    #endregion PrihvatiOdbijiOtpremnice

    #region PosaljiOtpremnice/PrimljeneOtpremnice
    /// <summary>
    /// Starts bulk EDI sending for the checked rows of DTM_IZO_DOK or DTM_IZP_DOK, chosen by
    /// tipDokumenta. Like the accept/reject starter, it only prepares oznaceni and sets mode 2;
    /// SendEDI_Masovno does the work for each row.
    /// </summary>
    private void MasovnoSlanjeDokumenataNaSEOP(EpH_TipDokumenta_SEOP tipDokumenta)
    {
      /*
       * prvo proverimo statuse slogova svih oznacenih slogova u dt. 
       * oni koji nemaju prazan Status_ID se stavljaju u posebnu tabelu, oni koji nemaju se izbacuju iz prihvatanja.
       * prvo prikazemo poruku do sa koliko slogova imamo cast da se obradimo 
       */
      this.DT_SUMMARY.Clear();
      //inicijalizujemo 
      oznaceni = Class1.zzGetTabela0().Copy();
      // A tipDokumenta other than the two cases leaves oznaceni as the template copy, and the
      // count check below then decides what happens.
      switch (tipDokumenta)
      {
        case EpH_TipDokumenta_SEOP.IZLAZNA_OTPREMNICA:
          try
          {
            this.oznaceni = DTM_IZO_DOK.Rows.OfType<DataRow>().AsEnumerable().Where(p => p["oznaci"].AspToBoolean()).Select(s =>
            {
              long fk_header = s[kIZO_FK_Header.DataPropertyName].AspToInt64();
              string id_ext = s[kIZO_ExternalID.DataPropertyName].ToString();
              long fk_dokument = s[kIZO_FK_Dokument.DataPropertyName].AspToInt64();
              string brojDokumenta = s[kIZO_BrojDokumenta.DataPropertyName].ToString();
              // The document type is stored per row in t0_bigint_3, so SendEDI_Masovno can pick
              // its branch without knowing which grid the row came from.
              int tip_id_ext = (int)EpH_TipDokumenta_SEOP.IZLAZNA_OTPREMNICA;
              string status_id = s[kIZO_StatusIdExt.DataPropertyName].ToString();
              string error_msg = ProveriSlogZaSlanjeDokumenataNaSEOP(s);

              return Class1.EpH_NewRow_Tabela0(
                new
                {
                  t0_bigint_0_i = fk_header,//fk_header
                  t0_nvarchar0_s = id_ext,//id_ext
                  t0_bigint_1_i = fk_dokument,//fk_dokument
                  t0_nvarchar1_s = brojDokumenta,//br_dokumenta
                  t0_bigint_3_i = tip_id_ext,
                  t0_nvarchar2_s = status_id,//status_id
                  t0_nvarchar3_s = error_msg,//error_message
                });
            }).CopyToDataTable();
          }
          catch { }
          finally { oznaceni.TableName = "tabela_0"; }
          break;

        // Same mapping as above, but it reads the received-document grid columns and tags rows
        // PRIMLJENA_OTPREMNICA.
        case EpH_TipDokumenta_SEOP.PRIMLJENA_OTPREMNICA:
          try
          {
            this.oznaceni = DTM_IZP_DOK.Rows.OfType<DataRow>().AsEnumerable().Where(p => p["oznaci"].AspToBoolean()).Select(s =>
            {
              long fk_header = s[kIZP_FK_Header.DataPropertyName].AspToInt64();
              string id_ext = s[kIZP_ExternalID.DataPropertyName].ToString();
              long fk_dokument = s[kIZP_FK_Dokument.DataPropertyName].AspToInt64();
              string brojDokumenta = s[kIZP_BrojDokumenta.DataPropertyName].ToString();
              int tip_id_ext = (int)EpH_TipDokumenta_SEOP.PRIMLJENA_OTPREMNICA;
              string status_id = s[kIZP_StatusIdExt.DataPropertyName].ToString();
              string error_msg = ProveriSlogZaSlanjeDokumenataNaSEOP(s);

              return Class1.EpH_NewRow_Tabela0(
                new
                {
                  t0_bigint_0_i = fk_header,//fk_header
                  t0_nvarchar0_s = id_ext,//id_ext
                  t0_bigint_1_i = fk_dokument,//fk_dokument
                  t0_nvarchar1_s = brojDokumenta,//br_dokumenta
                  t0_bigint_3_i = tip_id_ext,
                  t0_nvarchar2_s = status_id,//status_id
                  t0_nvarchar3_s = error_msg,//error_message
                });
            }).CopyToDataTable();
          }
          catch { }
          finally { oznaceni.TableName = "tabela_0"; }
          break;
      }
      if (oznaceni.Rows.Count <= 0)
      {
        Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(
               this.GetTekstPoruke(7726).EpH_ToStringReplaceChar(
               "#",
               this.GetTextLekseme(786).ToLower()
               )
             );
      }
      else if (oznaceni.Rows.Count > 0)
      {
        // Confirmation uses message 8561 with # replaced by lexeme 20569. Prihvaceno is not
        // touched in this mode.
        var dr = Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziDialogPitanjeDaNe(
              this.GetTekstPoruke(8561).EpH_ToStringReplaceChar(
              "#",
              this.GetTextLekseme(20569)
              ),
              true
            );
        if (dr == DialogResult.Yes)
        {
          //#Neophodno je simulirati dijaloge koji ispucavaju poruke - kad obrada 
          //krece oni se automatski sklanjaju, a oznake idu na podrazumevane vrednosti.
          this.ID_Obrada = 2;
          this.SPLT_MAIN.Enabled = false;
          this.molimSacekajte1.XTip = EpH_MessageBoxTip.PLEASEWAIT1;
          this.molimSacekajte1.Visible = true;
        }
      }
    }

    /// <summary>
    /// Poziva se iz funkcije MasovnoSlanjeDokumenataNaSEOP
    /// </summary>
    /// <param name="row"></param>
    /// <returns></returns>
    private string ProveriSlogZaSlanjeDokumenataNaSEOP(DataRow row)
    {
      string PorukaGreske = "";
      string status_id = "";
      bool flag = false;
      // The columns checked depend on the selected tab's name, not on the tipDokumenta passed to
      // the starter. On any other tab, status_id stays empty and the row passes.
      switch (this.TAB_CTRL_MAIN.SelectedTab.Name)
      {
        case "TP_IZLAZNE_OTP":
          status_id = row[kIZO_StatusIdExt.DataPropertyName].ToString();
          // On TP_IZLAZNE_OTP, a row whose flag column is false fails with message 8587 before its
          // status is looked at.
          flag= row[kIZO_DaLiDokumentSadrziSEOPPodatke.DataPropertyName].AspToBoolean();
          if (!flag)
          {
            PorukaGreske = this.GetTekstPoruke(8587);
            return PorukaGreske;
          }
          break;

        case "TP_IZLAZNE_PRI":
          status_id = row[kIZP_StatusIdExt.DataPropertyName].ToString();
          break;
      }
      // Unlike accept/reject, an empty status is not an error here. The status check runs only
      // when a status is present, and only A3 is allowed.
      if (!status_id.EpH_IsNullOrWhiteSpace())
      {
        var DozvoljeniStatusi = new List<EpH_SeopStatus>()
        {
          EpH_SeopStatus.A3
        };
        EpH_SeopActionHelper.EpH_ProveriDozvoljeneStatuse(
          this.GetTextLekseme(20556),
          status_id,
          DozvoljeniStatusi,
          out PorukaGreske);
      }
      return PorukaGreske;
    }
    /// <summary>
    /// Processes one oznaceni row for mode 2 on the worker thread, following the same summary and
    /// error pattern as UploadDocChangeRequest_Masovno.
    /// </summary>
    private void SendEDI_Masovno(DataRow row, ref BibliotekaKlasa.EpH_ErrorObject error)
    {
      DataRow summary = DT_SUMMARY.NewRow();

      try
      {
        summary["FK_Header"] = row["t0_bigint_0"].AspToInt64();
        summary["FK_Dokument"] = row["t0_bigint_1"].AspToInt64();
        summary["ExternalID"] = row["t0_nvarchar0"].ToString();
        summary["BrojDokumenta"] = row["t0_nvarchar1"].ToString();
      }
      catch { }

      // fk_header starts at 0 and is passed by reference to API.SendEDI; the document itself is
      // identified by fk_dokument from t0_bigint_1.
      long? fk_header = 0;
      var fk_dokument = row["t0_bigint_1"].AspToInt64();
      string external_id = "";
      string TipDokumenta = row["t0_nvarchar2"].ToString();
      string error_msg = row["t0_nvarchar3"].ToString();

      string PorukaGreske = "";
      try
      {
        // The branch is chosen by the type the starter stored in t0_bigint_3. Both known types
        // take the same call, and any other value gives message 3160.
        switch ((EpH_TipDokumenta_SEOP)row["t0_bigint_3"].AspToInt64())
        {
          case EpH_TipDokumenta_SEOP.IZLAZNA_OTPREMNICA:
          case EpH_TipDokumenta_SEOP.PRIMLJENA_OTPREMNICA:
            // A pre-validation message from t0_nvarchar3 replaces the API call and goes straight
            // to the summary as an error.
            if (error_msg.EpH_IsNullOrWhiteSpace())
            {
              PorukaGreske = API.SendEDI(ref fk_header,
                                        fk_dokument
                                        , 6119
                                        , new DodatniPodaci()
                                        , 9233
                                        );
            }
            else
            {
              PorukaGreske = error_msg;
            }
            break;

          default:
            PorukaGreske = this.GetTekstPoruke(3160);
            break;
        }

        // As in mode 1, any message marks the line as an error and fills the shared error object,
        // and the finally block adds the line on every path.
        if (!PorukaGreske.EpH_IsNullOrWhiteSpace())
        {
          error.ErrorMessage = PorukaGreske;
          summary["IsError"] = true; //greska
          summary["Opis"] = error.ErrorMessage;
          return;
        }
        else
        {
          summary["Opis"] = this.GetTextLekseme(11925);
        }
      }
      catch (Exception ex)
      {
        summary[0] = true;
        summary["Opis"] = ex.Message;
      }
      finally
      {
        this.DT_SUMMARY.Rows.Add(summary);
        this.DT_SUMMARY.AcceptChanges();
      }
    }
    /// <summary>
    /// Mode 2 counterpart of ZavrsiUploadDocChangeRequest_Masovno; it differs only in the flags
    /// passed to OsveziGridovePosleAkcija.
    /// </summary>
    private void ZavrsiSendEDI_Masovno()
    {
      //ZAVRSETAK OBRADE
      this.ID_Obrada = 0;
      this.molimSacekajte1.Visible = false;
      this.molimSacekajte1.XTip = EpH_MessageBoxTip.DESTROY;
      ((System.Windows.Forms.Control)SPLT_MAIN).Enabled = true;

      this.BeginInvoke((MethodInvoker)delegate
      {
        this.OsveziGridovePosleAkcija(
          true,
          true,
          false,
          false
        );
      });

      // Same summary dialog setup as for accept/reject: the first grid gets the taller header and
      // the paint and double-click handlers before the modal display.
      using (EpH_DGV_MessageBox msg = new EpH_DGV_MessageBox(DT_SUMMARY, this.Text + " - " + this.GetTextLekseme(20054), this.GetTextLekseme(14180)))
      {
        msg.EpForceDGV_MessageBoxColumnList += new EpForceDGV_MessageBoxColumnEventHandler(summary_MU_EpForceDGV_MessageBoxColumnList);
        msg.MaximizeBox = true;
        msg.FormBorderStyle = FormBorderStyle.Sizable;
        msg.MinimumSize = new Size(639, 423);

        try
        {
          var gridovi = msg.EpH_GetAll_I(typeof(DataGridView));
          if (gridovi.Count() > 0)
          {
            if (gridovi.First() is DataGridView)
            {
              (gridovi.First() as DataGridView).ColumnHeadersHeight = 23;
              (gridovi.First() as DataGridView).CellPainting += new DataGridViewCellPaintingEventHandler(summary_MU_CellPainting);
              (gridovi.First() as DataGridView).CellDoubleClick += new DataGridViewCellEventHandler(summary_MU_CellDoubleClick);
            }
          }
        }
        catch { }

        msg.ShowDialog(this);
      }
    }
    #endregion PosaljiOtpremnice/PrimljeneOtpremnice
    #endregion EpMethodes
  }//class EpH_eOtpremnica
  #endregion class EpH_eOtpremnica

  #endregion namespace
}//Robno
