// Stand-in for the internal (gift) card web service, a server of its own that can't be had here. It takes
// the SOAP call GetErrorDataSet(procedureName, parameters) that the generated proxy
// Robno.ServiceCard9.Service posts and answers its ErrorDataSet: the procedure's table (schema and rows),
// ErrorState (None on success) and Message. The procedures are those FrmAktivacijaGIFTKartica runs:
// sp_PosGetGiftCardCarderServise, the card products (number pattern, amount), read from
// <data folder>/sp_PosGetGiftCardCarderServise.tsv in the format of the SQL Server stand-in's files;
// sp_posInternaKarticaGiftAktivacija, with @DaLiUplata 1 paying the amount onto the card numbered
// @PretragaKartice (activated by its first payment, valid for a year) and with 0 answering the card's
// state and balance; sp_posInternaKarticaGiftCancel, taking the card's balance off and forgetting it.
// A card never activated, or another procedure, gets ErrorState GivenObjectOrEntityNotExist and a
// message. The cards are kept while the process runs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Stubs.Http;

namespace Stubs.PoklonKartice
{
    public class PoklonKarticeStandIn : HttpStandIn
    {
        private const string Ns = "http://posvendor.example/pos.cards.server/";
        private readonly string podaci;
        private readonly DataTable kartice = new DataTable("Kartice");

        private static readonly Dictionary<string, Type> Tipovi = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            { "int", typeof(int) }, { "bigint", typeof(long) }, { "bit", typeof(bool) }, { "decimal", typeof(decimal) }, { "money", typeof(decimal) },
            { "float", typeof(double) }, { "datetime", typeof(DateTime) }, { "date", typeof(DateTime) }
        };

        public PoklonKarticeStandIn(string adresa, string podaci) : base(adresa, "text/xml; charset=utf-8")
        {
            this.podaci = podaci;
            kartice.Columns.Add("BrojKartice", typeof(string));
            kartice.Columns.Add("Blokirana", typeof(bool));
            kartice.Columns.Add("DatumVaznostiDo", typeof(DateTime));
            kartice.Columns.Add("SaldoNaKartici", typeof(decimal));
            kartice.PrimaryKey = new[] { kartice.Columns[0] };
        }

        protected override string Odgovori(string metod, string telo)
        {
            XElement poziv = XDocument.Parse(telo).Descendants(XName.Get("GetErrorDataSet", Ns)).Single();
            Dictionary<string, string> parametri = poziv.Descendants(XName.Get("ParameterArray", Ns)).ToDictionary(
                p => (string)p.Element(XName.Get("ParameterName", Ns)), p => (string)p.Element(XName.Get("ParameterValue", Ns)), StringComparer.OrdinalIgnoreCase);
            string greska;
            DataTable tabela = Izvrsi((string)poziv.Element(XName.Get("procedureName", Ns)), parametri, out greska);

            StringWriter sw = new StringWriter();
            using (XmlWriter w = XmlWriter.Create(sw, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                w.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                w.WriteStartElement("GetErrorDataSetResponse", Ns);
                w.WriteStartElement("GetErrorDataSetResult", Ns);
                if (tabela != null)
                {
                    DataSet ds = new DataSet("NewDataSet");
                    ds.Tables.Add(tabela);
                    w.WriteStartElement("Dataset", Ns);
                    ds.WriteXmlSchema(w);
                    ds.WriteXml(w, XmlWriteMode.DiffGram);
                    w.WriteEndElement();
                }
                w.WriteElementString("ErrorState", Ns, greska == null ? "None" : "GivenObjectOrEntityNotExist");
                w.WriteElementString("Message", Ns, greska ?? string.Empty);
                w.WriteEndDocument();
            }
            return sw.ToString();
        }

        private DataTable Izvrsi(string procedura, Dictionary<string, string> parametri, out string greska)
        {
            greska = null;
            if (procedura == "sp_PosGetGiftCardCarderServise")
            {
                return Proizvodi();
            }
            if (procedura != "sp_posInternaKarticaGiftAktivacija" && procedura != "sp_posInternaKarticaGiftCancel")
            {
                greska = "Procedura " + procedura + " ne postoji.";
                return null;
            }
            string broj = parametri["@PretragaKartice"];
            DataRow kartica = kartice.Rows.Find(broj);
            if (procedura == "sp_posInternaKarticaGiftAktivacija" && parametri["@DaLiUplata"] == "1")
            {
                decimal iznos = decimal.Parse(parametri["@IznosUplateSaArtiklaUsluge"], CultureInfo.InvariantCulture);
                kartica = kartica ?? kartice.Rows.Add(broj, false, DateTime.Today.AddYears(1), 0m);
                kartica["SaldoNaKartici"] = (decimal)kartica["SaldoNaKartici"] + iznos;
                return Uplata(broj, iznos);
            }
            if (kartica == null)
            {
                greska = "Kartica " + broj + " nije aktivirana.";
                return null;
            }
            if (procedura == "sp_posInternaKarticaGiftAktivacija")
            {
                DataTable stanje = kartice.Clone();
                stanje.ImportRow(kartica);
                return stanje;
            }
            DataTable ponistena = Uplata(broj, (decimal)kartica["SaldoNaKartici"]);
            kartice.Rows.Remove(kartica);
            return ponistena;
        }

        private static DataTable Uplata(string broj, decimal iznos)
        {
            DataTable uplata = new DataTable("Uplata");
            uplata.Columns.Add("BrojKartice", typeof(string));
            uplata.Columns.Add("iznosUplate", typeof(decimal));
            uplata.Rows.Add(broj, iznos);
            return uplata;
        }

        /// <summary>
        /// The card products: the data file's rows, in the format of the SQL Server stand-in's files
        /// (a column "name" or "name:type", an empty value NULL).
        /// </summary>
        private DataTable Proizvodi()
        {
            DataTable proizvodi = new DataTable("Proizvodi");
            string[] redovi = File.ReadAllLines(Path.Combine(podaci, "sp_PosGetGiftCardCarderServise.tsv"));
            foreach (string kolona in redovi[0].Split('\t'))
            {
                string[] deo = kolona.Split(':');
                proizvodi.Columns.Add(deo[0], deo.Length > 1 && Tipovi.ContainsKey(deo[1]) ? Tipovi[deo[1]] : typeof(string));
            }
            foreach (string red in redovi.Skip(1).Where(r => r.Length > 0))
            {
                string[] vrednosti = red.Split('\t');
                proizvodi.Rows.Add(proizvodi.Columns.Cast<DataColumn>().Select(k => vrednosti[k.Ordinal].Length == 0 ? DBNull.Value
                    : k.DataType == typeof(bool) ? vrednosti[k.Ordinal] == "1" : Convert.ChangeType(vrednosti[k.Ordinal], k.DataType, CultureInfo.InvariantCulture)).ToArray());
            }
            return proizvodi;
        }
    }
}
