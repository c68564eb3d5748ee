using System;
using System.Configuration;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BibliotekaKlasa
{
    /// <summary>
    /// The connection to the EDI (e-delivery note) web service, whose address is the setting
    /// EdiServisUrl. The instance gives the document print library its lexeme and message lookups;
    /// API calls the service.
    /// </summary>
    public class EDIConnectHelper
    {
        private static readonly EDIConnectHelper instanca = new EDIConnectHelper();

        private EDIConnectHelper()
        {
        }

        public static EDIConnectHelper GetInstance()
        {
            return instanca;
        }

        public string getlex(int idLekseme)
        {
            return Class1.EpH_GetTekstLekseme(idLekseme);
        }

        public string getpor(int idPoruke)
        {
            return Class1.EpH_GetTekstPoruke(idPoruke);
        }

        /// <summary>
        /// The calls of the EDI web service. Each posts its data as JSON to the service's method of
        /// the same name; the service answers with Greska (empty on success) and the method's
        /// result.
        /// </summary>
        public static class API
        {
            /// <summary>
            /// Sends the answer to a received note (accepted, rejected, goods received). Returns the
            /// error, empty on success.
            /// </summary>
            public static string UploadDocChangeRequest(PodaciDokumentaEDI podaci, StampeDokumenata.ParametriZaStampu parametri, Application_Response_Data odgovor, TipDizanjaGreske greske)
            {
                JObject rezultat;
                return Greska(Pozovi("UploadDocChangeRequest", new { podaci, parametri, odgovor }, out rezultat), greske);
            }

            /// <summary>
            /// Sends the program's document to the e-delivery note system; fk_header gets the
            /// document's header in the exchange. Returns the error, empty on success.
            /// </summary>
            public static string SendEDI(ref long? fk_header, long fk_dokument, int fk_st_666, DodatniPodaci dodatniPodaci, int fk_st_706)
            {
                JObject rezultat;
                string greska = Pozovi("SendEDI", new { fk_header, fk_dokument, fk_st_666, dodatniPodaci, fk_st_706 }, out rezultat);
                if (greska.Length == 0) fk_header = rezultat.Value<long?>("Fk_Header");
                return greska;
            }

            /// <summary>
            /// The PDF of a note in the e-delivery note system, Base64 coded; empty when it could not
            /// be fetched, with the reason in greska.
            /// </summary>
            public static string SEOP_PreuzmiPDFDokumenta(PodaciDokumentaEDI podaci, ref string greska, TipDizanjaGreske greske)
            {
                JObject rezultat;
                greska = Greska(Pozovi("SEOP_PreuzmiPDFDokumenta", new { podaci }, out rezultat), greske);
                return greska.Length == 0 ? rezultat.Value<string>("Sadrzaj") ?? string.Empty : string.Empty;
            }

            /// <summary>
            /// Cancels (storno) the program's note in the e-delivery note system. Returns the
            /// error, empty on success.
            /// </summary>
            public static string StornoEDI(PodaciDokumentaEDI podaci, TipDizanjaGreske greske)
            {
                JObject rezultat;
                return Greska(Pozovi("StornoEDI", new { podaci }, out rezultat), greske);
            }

            /// <summary>
            /// Reports that the transport of a sent note has started. Returns the error, empty on
            /// success.
            /// </summary>
            public static string ZapocniTransportEDI(PodaciDokumentaEDI podaci, TipDizanjaGreske greske)
            {
                JObject rezultat;
                return Greska(Pozovi("ZapocniTransportEDI", new { podaci }, out rezultat), greske);
            }

            /// <summary>
            /// Brings the notes and statuses of the connection up to date with the e-delivery note
            /// system. Returns the error, empty on success.
            /// </summary>
            public static string SinhronizacijaEDI(int fk_Konekcija, TipDizanjaGreske greske)
            {
                JObject rezultat;
                return Greska(Pozovi("SinhronizacijaEDI", new { fk_Konekcija }, out rezultat), greske);
            }

            private static string Pozovi(string metod, object podaci, out JObject rezultat)
            {
                rezultat = null;
                try
                {
                    string adresa = ConfigurationManager.AppSettings["EdiServisUrl"] ?? string.Empty;
                    using (WebClient wc = new WebClient())
                    {
                        wc.Encoding = Encoding.UTF8;
                        wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                        rezultat = JObject.Parse(wc.UploadString(adresa.TrimEnd('/') + "/" + metod, JsonConvert.SerializeObject(podaci)));
                    }
                    return rezultat.Value<string>("Greska") ?? string.Empty;
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }

            private static string Greska(string greska, TipDizanjaGreske greske)
            {
                if (greska.Length > 0 && greske == TipDizanjaGreske.toolBoxMessageBox)
                {
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(greska);
                }
                return greska;
            }
        }
    }
}
