using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using EpControls.Data;
using Europos.Windows.Controls.HubieDialogs;
using StampeDokumenata;

namespace Robno
{
    public partial class EpH_eOtpremnica : BaznaForma
    {
        #region Akcije na SEOP-u (pojedinacne)
        /// <summary>
        /// The note or receipt as the e-delivery note web service takes it: our side (6119), the
        /// direction (6120 outgoing, 6121 incoming), the operation (9233) and the kind (8539 note,
        /// 9234 receipt).
        /// </summary>
        private PodaciDokumentaEDI PodaciDokumentaSEOP(long Fk_Dokument, long fk_header, string ExternalID, bool DaliUlazni, EpH_TipDokumenta_SEOP tipDokumenta)
        {
            return new PodaciDokumentaEDI
            {
                fk_dokument = Fk_Dokument,
                fk_st_666 = 6119,
                fk_st_667 = DaliUlazni ? 6121 : 6120,
                fk_st_706 = 9233,
                fk_st_707 = tipDokumenta == EpH_TipDokumenta_SEOP.Otpremnica ? 8539 : 9234,
                IDext = ExternalID ?? string.Empty,
                storno = StornoStatus.NijeStornirano,
                fk_Konekcija = (int)CURRENT_EDI_OPERACIJA_ID_konekcije,
                fk_header = fk_header,
            };
        }

        /// <summary>
        /// The company data the web service prints the document's answer with.
        /// </summary>
        private ParametriZaStampu ParametriZaStampuSEOP(PodaciDokumentaEDI podaci)
        {
            return new ParametriZaStampu
            {
                AdresaPreduzeca = Europos.Init.AktivanKorisnik.GetAktivniKorisnik.AktivanPoslovniPartner.Adresa.UlicaIBroj,
                BaciGresku = false,
                DaliSviBarkodovi = false,
                DatumDokumenta = podaci.datum_dok.HasValue ? podaci.datum_dok.Value.ToShortDateString() : "",
                Fk_Dokument = podaci.fk_dokument.HasValue ? podaci.fk_dokument.Value : 0,
                GledamBazuZaModele = true,
                idModelaStampe = 0,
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
        }

        /// <summary>
        /// Shows the web service's error, if any; true when there was none.
        /// </summary>
        private bool RezultatSEOP(string PorukaGreske)
        {
            if (!EpExtendedMethodes.EpH_IsNullOrWhiteSpace(PorukaGreske))
            {
                PorukaDlg.PrikaziGresku(PorukaGreske);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends our document (an outgoing note or receipt) to the e-delivery note system.
        /// </summary>
        private bool PosaljiDokument_SEOP(long Fk_Dokument, EpH_TipDokumenta_SEOP tipDokumenta)
        {
            long? fk_header = 0;
            molimSacekajte1.Visible = true;
            string greska = EDIConnectHelper.API.SendEDI(ref fk_header, Fk_Dokument, 6119, new DodatniPodaci(), 9233);
            molimSacekajte1.Visible = false;
            return RezultatSEOP(greska);
        }

        /// <summary>
        /// Cancels our sent document in the e-delivery note system.
        /// </summary>
        private bool StornirajDokument_SEOP(long Fk_Dokument, EpH_TipDokumenta_SEOP tipDokumenta, string ExternalID, long fk_header)
        {
            PodaciDokumentaEDI podaci = PodaciDokumentaSEOP(Fk_Dokument, fk_header, ExternalID, false, tipDokumenta);
            podaci.storno = StornoStatus.Stornirano;
            molimSacekajte1.Visible = true;
            string greska = EDIConnectHelper.API.StornoEDI(podaci, TipDizanjaGreske.VratiPoruku);
            molimSacekajte1.Visible = false;
            return RezultatSEOP(greska);
        }

        /// <summary>
        /// Reports that the transport of our sent note has started.
        /// </summary>
        private bool ZapocniTransport_SEOP(long Fk_Dokument, string ExternalID, long fk_header)
        {
            PodaciDokumentaEDI podaci = PodaciDokumentaSEOP(Fk_Dokument, fk_header, ExternalID, false, EpH_TipDokumenta_SEOP.IZLAZNA_OTPREMNICA);
            molimSacekajte1.Visible = true;
            string greska = EDIConnectHelper.API.ZapocniTransportEDI(podaci, TipDizanjaGreske.VratiPoruku);
            molimSacekajte1.Visible = false;
            return RezultatSEOP(greska);
        }

        /// <summary>
        /// Answers a received document: accepted, rejected or goods physically received.
        /// </summary>
        private bool OdgovorNaDokument_SEOP(long fk_header, string ExternalID, EpH_TipDokumenta_SEOP tipDokumenta, App_Response_Type odgovor)
        {
            if (fk_header <= 0)
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(8562));
                return false;
            }
            if (string.IsNullOrEmpty(ExternalID))
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(8563));
                return false;
            }
            PodaciDokumentaEDI podaci = PodaciDokumentaSEOP(0, fk_header, ExternalID, true, tipDokumenta);
            molimSacekajte1.Visible = true;
            string greska = EDIConnectHelper.API.UploadDocChangeRequest(podaci, ParametriZaStampuSEOP(podaci), new Application_Response_Data { type = odgovor }, TipDizanjaGreske.SAMO_RETURN);
            molimSacekajte1.Visible = false;
            return RezultatSEOP(greska);
        }

        private bool PrihvatiDokument_SEOP(long fk_header, string ExternalID, EpH_TipDokumenta_SEOP tipDokumenta)
        {
            return OdgovorNaDokument_SEOP(fk_header, ExternalID, tipDokumenta, App_Response_Type.ACCEPTED);
        }

        private bool OdbijDokument_SEOP(long fk_header, string ExternalID, EpH_TipDokumenta_SEOP tipDokumenta)
        {
            return OdgovorNaDokument_SEOP(fk_header, ExternalID, tipDokumenta, App_Response_Type.REJECTED);
        }

        private bool PotvrdiFizickiPrijem_SEOP(long fk_header, string ExternalID, EpH_TipDokumenta_SEOP tipDokumenta)
        {
            return OdgovorNaDokument_SEOP(fk_header, ExternalID, tipDokumenta, App_Response_Type.FizickiPrijem);
        }

        /// <summary>
        /// Brings the documents and statuses up to date with the e-delivery note system, then
        /// reloads the lists.
        /// </summary>
        private bool Sinhronizacija_SEOP()
        {
            molimSacekajte1.Visible = true;
            string greska = EDIConnectHelper.API.SinhronizacijaEDI((int)CURRENT_EDI_OPERACIJA_ID_konekcije, TipDizanjaGreske.VratiPoruku);
            molimSacekajte1.Visible = false;
            bool ok = RezultatSEOP(greska);
            if (ok)
            {
                OsveziGridovePosleAkcija(true, true, true, true);
            }
            return ok;
        }
        #endregion

        #region Prepoznavanje
        /// <summary>
        /// Headers of the received documents of the open tab (ULO or ULP) to work on: the selected
        /// one, or all ticked ones (tabela_0, header in t0_bigint_0).
        /// </summary>
        private DataTable HeaderiZaPrepoznavanje(bool DaliPojedinacno)
        {
            bool ulo = TAB_CTRL_MAIN.SelectedTab.Name == "TP_ULAZNE_OTP";
            DataTable dt = Class1.zzGetTabela0().Copy();
            dt.TableName = "tabela_0";
            if (DaliPojedinacno)
            {
                dt.Rows.Add(Class1.EpH_NewRow_Tabela0(new { t0_bigint_0 = ulo ? CURRENT_ULO.fk_header : CURRENT_ULP.fk_header }).ItemArray);
            }
            else
            {
                DataTable dtm = ulo ? DTM_ULO_DOK : DTM_ULP_DOK;
                string kolona = ulo ? kULO_FK_Header.DataPropertyName : kULP_FK_Header.DataPropertyName;
                foreach (DataRow r in dtm.Rows.Cast<DataRow>().Where(p => p["oznaci"].AspToBoolean()))
                {
                    dt.Rows.Add(Class1.EpH_NewRow_Tabela0(new { t0_bigint_0 = r[kolona].AspToInt64() }).ItemArray);
                }
            }
            return dt;
        }

        /// <summary>
        /// Runs a recognition procedure on the headers and reloads the received documents.
        /// </summary>
        private void IzvrsiPrepoznavanje(string Procedura, DataTable Headeri, bool DaliSifraDobavljaca)
        {
            if (Headeri.Rows.Count < 1)
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(7726).EpH_ToStringReplaceChar("#", GetTextLekseme(786).ToLower()));
                return;
            }
            EpH_SQLReturnValue rezultat = molimSacekajte1.EpH_MolimSacekajte(Procedura, new object[,]
                {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@jezik_id", Europos.Init.AktivanJezik.ID },
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                    { "@Headeri", Headeri },
                    { "@DaliSifraDobavljaca", DaliSifraDobavljaca }
                }, false);
            if (rezultat != null && EpExtendedMethodes.EpH_IsNullOrWhiteSpace(rezultat.ERROR_MESSAGE))
            {
                bool ulo = TAB_CTRL_MAIN.SelectedTab.Name == "TP_ULAZNE_OTP";
                OsveziGridovePosleAkcija(false, false, ulo, !ulo);
            }
        }

        /// <summary>
        /// Recognises our organisational units (receivers) of the received documents, of the
        /// selected one (DaliPojedinacno) or of all ticked ones.
        /// </summary>
        private void PrepoznajOJ_ACT_ULO_ULP(bool DaliPojedinacno)
        {
            IzvrsiPrepoznavanje("sp_EOtpremnicaPrepoznajOJ", HeaderiZaPrepoznavanje(DaliPojedinacno), false);
        }

        /// <summary>
        /// Recognises the articles of the selected incoming note by the seller's code, or by the
        /// supplier's code (DaliSifraDobavljaca).
        /// </summary>
        private void PrepoznajArtikle_ACT_ULO(bool DaliSifraDobavljaca)
        {
            IzvrsiPrepoznavanje("sp_EOtpremnicaPrepoznajArtikle", HeaderiZaPrepoznavanje(true), DaliSifraDobavljaca);
        }

        /// <summary>
        /// Recognition through the internal code list kept by hand: of the articles of the
        /// selected incoming note (DaliArtikli; the second flag then chooses the supplier's code),
        /// or of the units of the received documents (the second flag then chooses only the
        /// selected one).
        /// </summary>
        private void Prepoznaj_Rucno_OJ_Artikle_ACT_ULO(bool DaliArtikli, bool DaliDrugaVarijanta)
        {
            if (DaliArtikli)
            {
                IzvrsiPrepoznavanje("sp_EOtpremnicaPrepoznajArtikleRucno", HeaderiZaPrepoznavanje(true), DaliDrugaVarijanta);
            }
            else
            {
                IzvrsiPrepoznavanje("sp_EOtpremnicaPrepoznajOJRucno", HeaderiZaPrepoznavanje(DaliDrugaVarijanta), false);
            }
        }
        #endregion

        #region Podaci preko servera sedista (toolbox)
        /// <summary>
        /// Address of the head office web server (configuration item 1327).
        /// </summary>
        private string WebServerSedista
        {
            get { return BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(1327); }
        }

        /// <summary>
        /// Runs the procedure of the head office database through the data web service at the
        /// address; errors come back in the answer.
        /// </summary>
        private EpH_SQLReturnValue IzvrsiPrekoWebServisa(string AdresaServera, string Procedura, object[,] Parametri)
        {
            EpH_SQLReturnValue rezultat = new EpH_SQLReturnValue();
            try
            {
                Robno.shrek.Request request = new Robno.shrek.Request();
                request.Catalog = "Hubie";
                request.CommandTimeout = 0x7ffffffe;
                request.StoredProcedure = Procedura;
                List<Robno.shrek.Parameter> lista = new List<Robno.shrek.Parameter>();
                for (int i = 0; i < Parametri.GetLength(0); i++)
                {
                    lista.Add(ParametarWebServisa(Parametri[i, 0].ToString(), Parametri[i, 1]));
                }
                request.Parameters = lista.ToArray();
                using (Robno.shrek.Service myService = new Robno.shrek.Service())
                {
                    myService.Url = "http://" + AdresaServera + "/europos.web.server/service.asmx";
                    Robno.shrek.Response myResponse = myService.Select(request);
                    if (myResponse.Error != null)
                    {
                        rezultat.ERROR_MESSAGE = myResponse.Error;
                    }
                    else if (myResponse.Result != null)
                    {
                        rezultat.DATA_SET = myResponse.Result;
                    }
                }
            }
            catch (Exception ex)
            {
                rezultat.ERROR_MESSAGE = ex.Message;
            }
            return rezultat;
        }

        /// <summary>
        /// A parameter of the data web service: its value as text with its type; a table goes as
        /// its XML (with schema).
        /// </summary>
        private static Robno.shrek.Parameter ParametarWebServisa(string Naziv, object Vrednost)
        {
            Robno.shrek.Parameter p = new Robno.shrek.Parameter();
            p.Name = Naziv;
            if (Vrednost is DataTable)
            {
                DataTable tabela = (DataTable)Vrednost;
                if (tabela.TableName.Length == 0)
                {
                    // Its XML needs a name: an unnamed table goes under the parameter's.
                    tabela = tabela.Copy();
                    tabela.TableName = Naziv.TrimStart('@');
                }
                using (StringWriter sw = new StringWriter())
                {
                    tabela.WriteXml(sw, XmlWriteMode.WriteSchema);
                    p.StringValue = sw.ToString();
                }
                p.ParameterType = Robno.shrek.ParameterTypes.StringUnicode;
            }
            else if (Vrednost is int || Vrednost is short || Vrednost is bool)
            {
                p.StringValue = Convert.ToInt32(Vrednost).ToString();
                p.ParameterType = Robno.shrek.ParameterTypes.NumberInt32;
            }
            else if (Vrednost is long)
            {
                p.StringValue = Vrednost.ToString();
                p.ParameterType = Robno.shrek.ParameterTypes.NumberInt64;
            }
            else if (Vrednost is decimal)
            {
                p.StringValue = ((decimal)Vrednost).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.ParameterType = Robno.shrek.ParameterTypes.NumberDecimal;
            }
            else if (Vrednost is DateTime)
            {
                p.StringValue = ((DateTime)Vrednost).ToString("yyyy-MM-ddTHH:mm:ss");
                p.ParameterType = Robno.shrek.ParameterTypes.DateTime;
            }
            else
            {
                p.StringValue = Vrednost == null || Vrednost == DBNull.Value ? null : Vrednost.ToString();
                p.ParameterType = Robno.shrek.ParameterTypes.StringUnicode;
            }
            return p;
        }

        /// <summary>
        /// A silent reload: the procedure directly on the database, without a wait display or
        /// messages.
        /// </summary>
        private EpH_SQLReturnValue IzvrsiProceduruSilent(string Procedura, object[,] Parametri)
        {
            DataSetErrorInfo info = epDataObjects.KreirajDatasetErrorInfoPodaci(Procedura, Parametri);
            return new EpH_SQLReturnValue { DATA_SET = info, ERROR_MESSAGE = info.ErrorMessage };
        }

        /// <summary>
        /// Off the head office: the procedure through the head office web server, with the wait
        /// display; an error is shown.
        /// </summary>
        private EpH_SQLReturnValue VratiPrekoToolboxHelper(string Procedura, object[,] Parametri)
        {
            molimSacekajte1.Visible = true;
            EpH_SQLReturnValue rezultat = IzvrsiPrekoWebServisa(WebServerSedista, Procedura, Parametri);
            molimSacekajte1.Visible = false;
            if (!EpExtendedMethodes.EpH_IsNullOrWhiteSpace(rezultat.ERROR_MESSAGE))
            {
                PorukaDlg.PrikaziGresku(rezultat.ERROR_MESSAGE);
            }
            return rezultat;
        }

        /// <summary>
        /// As VratiPrekoToolboxHelper, answered as the data layer answers (tables and error).
        /// </summary>
        private DataSetErrorInfo KreirajDatasetErrorInfoPodaciToolboxHelper(string Procedura, object[,] Parametri)
        {
            EpH_SQLReturnValue rezultat = VratiPrekoToolboxHelper(Procedura, Parametri);
            DataSetErrorInfo info = new DataSetErrorInfo();
            info.ErrorMessage = rezultat.ERROR_MESSAGE;
            foreach (DataTable dt in rezultat.DATA_SET.Tables)
            {
                info.Tables.Add(dt.Copy());
            }
            return info;
        }

        /// <summary>
        /// Back office servers of the organisational units the user works for: the outgoing notes
        /// are read from each; the head office server when none is listed.
        /// </summary>
        private List<string> getOJBOServera()
        {
            List<string> serveri = new List<string>();
            try
            {
                DataSet ds = epDataObjects.KreirajDatasetPodaci("sp_VratiOJBOServere", new object[,]
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@kor_id", Europos.Init.AktivanKorisnik.ID }
                    });
                serveri = ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["AdresaServera"].ToString().Trim()).Where(a => a.Length > 0).Distinct().ToList();
            }
            catch { }
            if (serveri.Count == 0)
            {
                serveri.Add(WebServerSedista);
            }
            return serveri;
        }

        /// <summary>
        /// A silent reload of the outgoing notes: the procedure directly on the database, as
        /// IzvrsiProceduruSilent; the back office servers are read only by the toolbox path.
        /// </summary>
        private EpH_SQLReturnValue IzvrsiProceduruIzlazneOtpremniceSilent(string Procedura, object[,] Parametri, List<string> Serveri)
        {
            return IzvrsiProceduruSilent(Procedura, Parametri);
        }

        /// <summary>
        /// Off the head office: the outgoing notes read from every back office server, joined
        /// into one list, with the wait display; the first error is kept and shown.
        /// </summary>
        private EpH_SQLReturnValue VratiPrekoToolboxHelperIzlazneOtpremnice(object[,] Parametri, List<string> Serveri)
        {
            molimSacekajte1.Visible = true;
            EpH_SQLReturnValue rezultat = new EpH_SQLReturnValue();
            foreach (string server in Serveri)
            {
                EpH_SQLReturnValue sasServera = IzvrsiPrekoWebServisa(server, "sp_PregledDokumenataEOtpremnica", Parametri);
                if (!EpExtendedMethodes.EpH_IsNullOrWhiteSpace(sasServera.ERROR_MESSAGE))
                {
                    if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(rezultat.ERROR_MESSAGE)) rezultat.ERROR_MESSAGE = sasServera.ERROR_MESSAGE;
                    continue;
                }
                rezultat.DATA_SET.Merge(sasServera.DATA_SET);
            }
            molimSacekajte1.Visible = false;
            if (!EpExtendedMethodes.EpH_IsNullOrWhiteSpace(rezultat.ERROR_MESSAGE))
            {
                PorukaDlg.PrikaziGresku(rezultat.ERROR_MESSAGE);
            }
            return rezultat;
        }

        /// <summary>
        /// The organisational units a filter sends: those chosen; with "all", every unit at the
        /// head office (an empty list), and off it only the units of the user.
        /// </summary>
        private DataTable Get_BO_UsersOrgJed(evveVel.EpH_MS_ACP_Custom_Konsult MS_OJ)
        {
            if (!MS_OJ.EpH_SelectAll)
            {
                return MS_OJ.SELECTED_IDs_DT_0;
            }
            DataTable dt = Class1.zzGetTabela0().Copy();
            dt.TableName = "tabela_0";
            if (!EpAplUtilities.EpDaLiSamHeadOffice)
            {
                try
                {
                    DataSet ds = epDataObjects.KreirajDatasetPodaci("sp_VratiOrgJedKorisnika", new object[,]
                        {
                            { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                            { "@kor_id", Europos.Init.AktivanKorisnik.ID }
                        });
                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        dt.Rows.Add(Class1.EpH_NewRow_Tabela0(new { t0_bigint_0 = r[0].AspToInt64() }).ItemArray);
                    }
                }
                catch { }
            }
            return dt;
        }
        #endregion

        #region Prilozi i prevoznik
        /// <summary>
        /// Opens the attachments of the selected outgoing note (its details on the attachments
        /// page).
        /// </summary>
        private void GetAttachments()
        {
            TAB_CTRL_IZO.SelectedTab = TP_DETALJI_IZO;
            TAB_CTRL_IZO_DET.SelectedTab = TP_IZO_DET_1;
        }

        /// <summary>
        /// Adds a file, chosen by the user, as an attachment of the document.
        /// </summary>
        private void PopUpUnosDocumentAttachemnt(long Fk_Dokument)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                if (ofd.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    string podatak = Convert.ToBase64String(File.ReadAllBytes(ofd.FileName));
                    string greska = epDataObjects.AzurirajPodatakBezGreske("sp_InsertDocumentAttachment", new object[,]
                        {
                            { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                            { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                            { "@fk_dokument", Fk_Dokument },
                            { "@Naziv", Path.GetFileName(ofd.FileName) },
                            { "@Podatak", podatak }
                        });
                    if (greska.Length > 0) PorukaDlg.PrikaziGresku(greska);
                }
                catch (Exception ex)
                {
                    PorukaDlg.PrikaziGresku(ex.Message);
                }
            }
        }

        /// <summary>
        /// Looks the carrier up by the PIB or registration number entered and fills its name,
        /// address, town and numbers; false when none was found.
        /// </summary>
        private bool VratiPodatkePrevoznikaEOtpremnica()
        {
            DataTable dt = null;
            try
            {
                dt = epDataObjects.KreirajDatasetPodaci("sp_VratiPodatkePrevoznikaEOtpremnica", new object[,]
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@PIB", tbPIB_Prevoznika_IZO_DET_3.Text.Trim() },
                        { "@MaticniBroj", tbMaticniBrojPrevoznika_IZO_DET_3.Text.Trim() }
                    }).Tables[0];
            }
            catch { }
            if (dt == null || dt.Rows.Count == 0)
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(5522)); //"Nema podataka."
                return false;
            }
            DataRow r = dt.Rows[0];
            tbNazivPrevoznika_IZO_DET_3.SetObjectValue(r["NazivPrevoznika"].ToString());
            tbMaticniBrojPrevoznika_IZO_DET_3.SetObjectValue(r["MaticniBrojPrevoznika"].ToString());
            tbPIB_Prevoznika_IZO_DET_3.SetObjectValue(r["PIB_Prevoznika"].ToString());
            tbJBKJS_Prevoznika_IZO_DET_3.SetObjectValue(r["JBKJS_Prevoznika"].ToString());
            tbAdresaPrevoznika_IZO_DET_3.SetObjectValue(r["AdresaPrevoznika"].ToString());
            tbGradPrevoznika_IZO_DET_3.SetObjectValue(r["GradPrevoznika"].ToString());
            return true;
        }
        #endregion
    }
}
