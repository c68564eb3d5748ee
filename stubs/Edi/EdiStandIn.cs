// Stand-in for the e-delivery note (EDI) web service, a server of its own that can't be had here. It takes
// POST <address>/<method> with a JSON body, as BibliotekaKlasa.EDIConnectHelper.API sends it, and answers
// JSON with Greska, empty on success. SendEDI keeps the note it is sent and gives it the next header id
// (Fk_Header). StornoEDI, ZapocniTransportEDI and UploadDocChangeRequest act on a kept note, found by its
// header or, where none is given, by its document; a note never sent, or already cancelled, gets an error.
// SEOP_PreuzmiPDFDokumenta answers a one-page PDF written from the kept note (Base64, in Sadrzaj).
// SinhronizacijaEDI has no other system to bring notes from and answers no error. The notes are kept
// while the process runs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Stubs.Http;

namespace Stubs.Edi
{
    public class EdiStandIn : HttpStandIn
    {
        private readonly List<JObject> otpremnice = new List<JObject>();

        public EdiStandIn(string adresa) : base(adresa, "application/json")
        {
        }

        protected override string Odgovori(string metod, string telo)
        {
            JObject zahtev = JObject.Parse(telo);
            JObject odgovor = new JObject { ["Greska"] = string.Empty };
            JObject podaci = zahtev["podaci"] as JObject;
            JObject otpremnica = podaci == null ? null : Nadji(podaci);
            switch (metod)
            {
                case "SendEDI":
                    zahtev["fk_header"] = otpremnice.Count + 1;
                    zahtev["Poslata"] = DateTime.Now;
                    otpremnice.Add(zahtev);
                    odgovor["Fk_Header"] = zahtev["fk_header"];
                    break;
                case "SinhronizacijaEDI":
                    break;
                case "StornoEDI":
                case "ZapocniTransportEDI":
                case "UploadDocChangeRequest":
                case "SEOP_PreuzmiPDFDokumenta":
                    if (otpremnica == null)
                    {
                        odgovor["Greska"] = string.Format("Dokument {0} (header {1}) nije poslat.", podaci["fk_dokument"], podaci["fk_header"]);
                    }
                    else if (metod == "SEOP_PreuzmiPDFDokumenta")
                    {
                        odgovor["Sadrzaj"] = Convert.ToBase64String(Pdf(otpremnica.Properties().Select(p => p.Name + ": " + p.Value.ToString(Formatting.None))));
                    }
                    else if (otpremnica["Stornirana"] != null)
                    {
                        odgovor["Greska"] = string.Format("Dokument {0} (header {1}) je storniran.", otpremnica["fk_dokument"], otpremnica["fk_header"]);
                    }
                    else if (metod == "StornoEDI")
                    {
                        otpremnica["Stornirana"] = DateTime.Now;
                    }
                    else if (metod == "ZapocniTransportEDI")
                    {
                        otpremnica["TransportZapocet"] = DateTime.Now;
                    }
                    else
                    {
                        otpremnica["Odgovor"] = zahtev["odgovor"];
                    }
                    break;
                default:
                    odgovor["Greska"] = "Nepoznat metod: " + metod;
                    break;
            }
            return odgovor.ToString(Formatting.None);
        }

        private JObject Nadji(JObject podaci)
        {
            long header = podaci.Value<long?>("fk_header") ?? 0;
            long dokument = podaci.Value<long?>("fk_dokument") ?? 0;
            return otpremnice.LastOrDefault(o => header > 0 ? o.Value<long>("fk_header") == header : dokument > 0 && o.Value<long>("fk_dokument") == dokument);
        }

        /// <summary>
        /// A one-page PDF (Helvetica) with the lines of text.
        /// </summary>
        private static byte[] Pdf(IEnumerable<string> redovi)
        {
            StringBuilder tekst = new StringBuilder("BT /F1 10 Tf 40 800 Td 14 TL");
            foreach (string red in redovi)
            {
                tekst.Append(" (" + red.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '");
            }
            tekst.Append(" ET");
            string[] objekti =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + tekst.Length + " >>\nstream\n" + tekst + "\nendstream"
            };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> pozicije = new List<int>();
            for (int i = 0; i < objekti.Length; i++)
            {
                pozicije.Add(pdf.Length);
                pdf.Append((i + 1) + " 0 obj\n" + objekti[i] + "\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 " + (objekti.Length + 1) + "\n0000000000 65535 f \n");
            foreach (int pozicija in pozicije)
            {
                pdf.Append(pozicija.ToString("D10") + " 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size " + (objekti.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return Encoding.GetEncoding(1252).GetBytes(pdf.ToString());
        }
    }
}
