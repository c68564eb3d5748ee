// Part of the stand-in for Microsoft SQL Server (see SqlServerStandIn.cs): one file of its data folder,
// <name>.tsv, which holds the result sets of the procedure, function or table of that name, in order,
// a blank line between two. A set's first line names its columns, each as "name" or "name:type" (int,
// bigint, smallint, tinyint, bit, decimal, money, float, datetime, date, uniqueidentifier, nvarchar;
// nvarchar where none is named); the lines after it are rows, tab-separated, an empty value is NULL.
// A column named @<parameter> is a key: a row is returned only where its value equals the call's
// parameter. The file's typed key columns are also the procedure's parameters. A key column marked
// ":out" after its type (@Zaglavlje_id:int:out) is an output parameter instead: it selects no rows, and
// the call gets back as its value the first answering row's value in that column.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Stubs.SqlServer
{
    internal class DatotekaPodataka
    {
        /// <summary>A result set: the columns' names and types, and the rows.</summary>
        private class Skup
        {
            public string[] Nazivi;
            public string[] Tipovi;
            public bool[] Izlazni;
            public readonly List<string[]> Redovi = new List<string[]>();
        }

        private static readonly string[] PoznatiTipovi = { "int", "bigint", "smallint", "tinyint", "bit", "decimal", "money", "float", "datetime", "date", "uniqueidentifier" };

        private readonly List<Skup> skupovi = new List<Skup>();

        /// <summary>The rows of each result set of the last answer, as the rows it wrote.</summary>
        public readonly List<long> BrojeviRedova = new List<long>();

        private DatotekaPodataka(string datoteka)
        {
            Skup skup = null;
            foreach (string red in File.ReadAllLines(datoteka))
            {
                if (red.Length == 0)
                {
                    skup = null;
                }
                else if (skup == null)
                {
                    string[] kolone = red.Split('\t');
                    skup = new Skup { Nazivi = kolone.Select(k => k.Split(':')[0]).ToArray(), Tipovi = kolone.Select(k => PoznatiTipovi.FirstOrDefault(t => k.Split(':').Skip(1).Contains(t, StringComparer.OrdinalIgnoreCase)) ?? "nvarchar").ToArray(), Izlazni = kolone.Select(k => k.StartsWith("@") && k.EndsWith(":out", StringComparison.OrdinalIgnoreCase)).ToArray() };
                    skupovi.Add(skup);
                }
                else
                {
                    skup.Redovi.Add(red.Split('\t'));
                }
            }
        }

        /// <summary>The data folder's file of the name, or null where there is none.</summary>
        public static DatotekaPodataka Nadji(string folder, string ime)
        {
            // Names are found whatever their case, as SQL Server finds them.
            string datoteka = folder == null || string.IsNullOrEmpty(ime) ? null : Directory.GetFiles(folder, "*.tsv").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), ime, StringComparison.OrdinalIgnoreCase));
            return datoteka != null ? new DatotekaPodataka(datoteka) : null;
        }

        /// <summary>
        /// Each result set with the rows whose keys equal the parameters; the output parameters get
        /// the first answering row's value in their column (a RETURNVALUE token each, in izlazni).
        /// </summary>
        public List<byte[]> Odgovor(IDictionary<string, object> parametri, Stream izlazni = null)
        {
            var odgovor = new List<byte[]>();
            var vraceni = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (Skup skup in skupovi)
            {
                var vracene = Enumerable.Range(0, skup.Nazivi.Length).Where(k => !skup.Nazivi[k].StartsWith("@")).ToArray();
                var redovi = skup.Redovi.Where(r => Enumerable.Range(0, skup.Nazivi.Length).All(k => !skup.Nazivi[k].StartsWith("@") || skup.Izlazni[k] || Jednako(parametri, skup.Nazivi[k], k < r.Length ? r[k] : string.Empty))).ToList();
                odgovor.Add(Rezultat(vracene.Select(k => skup.Nazivi[k]).ToArray(), vracene.Select(k => skup.Tipovi[k]).ToArray(), redovi.Select(r => vracene.Select(k => k < r.Length ? r[k] : string.Empty).ToArray()).ToList()));
                BrojeviRedova.Add(redovi.Count);
                for (int k = 0; k < skup.Nazivi.Length && izlazni != null && redovi.Count > 0; k++)
                {
                    if (skup.Izlazni[k] && vraceni.Add(skup.Nazivi[k]))
                    {
                        string naziv = parametri.Keys.FirstOrDefault(p => string.Equals(p, skup.Nazivi[k], StringComparison.OrdinalIgnoreCase)) ?? skup.Nazivi[k];
                        string vrednost = k < redovi[0].Length ? redovi[0][k] : string.Empty;
                        izlazni.WriteByte(0xAC);
                        izlazni.Write(BitConverter.GetBytes((ushort)parametri.Keys.ToList().IndexOf(naziv)), 0, 2);
                        SqlServerStandIn.BVarchar(izlazni, naziv);
                        izlazni.Write(new byte[] { 0x01, 0, 0, 0, 0, 0x01, 0x00 }, 0, 7);
                        byte skala = Skala(new[] { vrednost }, skup.Tipovi[k]);
                        TipKolone(izlazni, skup.Tipovi[k], skala);
                        Vrednost(izlazni, vrednost, skup.Tipovi[k], skala);
                    }
                }
            }
            return odgovor;
        }

        /// <summary>
        /// The procedure's parameters as SqlCommandBuilder.DeriveParameters reads them: the return
        /// value, then the typed key columns of the file in their order.
        /// </summary>
        public byte[] Parametri()
        {
            var redovi = new List<string[]> { new[] { "@RETURN_VALUE", "4", "8", string.Empty, string.Empty, string.Empty } };
            string[] tipovi = { "bigint", string.Empty, "bit", string.Empty, "datetime", "decimal", "float", string.Empty, "int", "money", string.Empty, string.Empty, "nvarchar", string.Empty, "uniqueidentifier", string.Empty, "smallint", string.Empty, string.Empty, string.Empty, "tinyint" };
            var vidjeni = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (Skup skup in skupovi)
            {
                for (int k = 0; k < skup.Nazivi.Length; k++)
                {
                    if (skup.Nazivi[k].StartsWith("@") && vidjeni.Add(skup.Nazivi[k]))
                    {
                        string tip = skup.Tipovi[k];
                        int sifra = tip == "date" ? 31 : Array.IndexOf(tipovi, tip);
                        redovi.Add(new[] { skup.Nazivi[k], skup.Izlazni[k] ? "2" : "1", sifra.ToString(), tip == "nvarchar" ? "-1" : string.Empty, tip == "decimal" ? "38" : string.Empty, tip == "decimal" ? "10" : string.Empty });
                    }
                }
            }
            return Rezultat(new[] { "PARAMETER_NAME", "PARAMETER_TYPE", "MANAGED_DATA_TYPE", "CHARACTER_MAXIMUM_LENGTH", "NUMERIC_PRECISION", "NUMERIC_SCALE" },
                new[] { "nvarchar", "smallint", "smallint", "int", "smallint", "smallint" }, redovi);
        }

        /// <summary>The columns of the first result set (a table), with no rows, as a bulk copy asks them.</summary>
        public byte[] Kolone()
        {
            Skup skup = skupovi[0];
            var vracene = Enumerable.Range(0, skup.Nazivi.Length).Where(k => !skup.Nazivi[k].StartsWith("@")).ToArray();
            return Rezultat(vracene.Select(k => skup.Nazivi[k]).ToArray(), vracene.Select(k => skup.Tipovi[k]).ToArray(), new List<string[]>());
        }

        private static bool Jednako(IDictionary<string, object> parametri, string naziv, string vrednost)
        {
            object parametar;
            if (!parametri.TryGetValue(naziv, out parametar))
            {
                return false;
            }
            if (parametar == null || vrednost.Length == 0)
            {
                return parametar == null && vrednost.Length == 0;
            }
            if (parametar is string tekst)
            {
                return string.Equals(tekst, vrednost, StringComparison.OrdinalIgnoreCase);
            }
            try
            {
                return parametar.Equals(Procitaj(vrednost, parametar is long ? "bigint" : parametar is bool ? "bit" : parametar is decimal ? "decimal" : parametar is double ? "float" : parametar is DateTime ? "datetime" : parametar is Guid ? "uniqueidentifier" : "nvarchar"));
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>A file's value as the type names it.</summary>
        private static object Procitaj(string vrednost, string tip)
        {
            CultureInfo c = CultureInfo.InvariantCulture;
            switch (tip)
            {
                case "int": case "bigint": case "smallint": case "tinyint": return long.Parse(vrednost, c);
                case "bit": return vrednost == "1" || (vrednost != "0" && bool.Parse(vrednost));
                case "decimal": case "money": return decimal.Parse(vrednost, NumberStyles.Float, c);
                case "float": return double.Parse(vrednost, c);
                case "datetime": case "date": return DateTime.Parse(vrednost, c);
                case "uniqueidentifier": return Guid.Parse(vrednost);
                default: return vrednost;
            }
        }

        /// <summary>One result set (COLMETADATA and ROW tokens) of typed columns.</summary>
        internal static byte[] Rezultat(string[] nazivi, string[] tipovi, List<string[]> redovi)
        {
            var m = new MemoryStream();
            m.WriteByte(0x81);
            m.Write(BitConverter.GetBytes((ushort)nazivi.Length), 0, 2);
            var skale = new byte[nazivi.Length];
            for (int k = 0; k < nazivi.Length; k++)
            {
                m.Write(new byte[] { 0, 0, 0, 0, 0x01, 0x00 }, 0, 6);
                skale[k] = Skala(redovi.Select(r => r[k]), tipovi[k]);
                TipKolone(m, tipovi[k], skale[k]);
                SqlServerStandIn.BVarchar(m, nazivi[k]);
            }
            foreach (string[] red in redovi)
            {
                m.WriteByte(0xD1);
                for (int k = 0; k < nazivi.Length; k++)
                {
                    Vrednost(m, red[k], tipovi[k], skale[k]);
                }
            }
            return m.ToArray();
        }

        /// <summary>A decimal column's scale: the most digits after the point among its values.</summary>
        private static byte Skala(IEnumerable<string> vrednosti, string tip)
        {
            return tip != "decimal" ? (byte)0 : (byte)vrednosti.Select(v => v.Contains('.') ? v.Length - v.IndexOf('.') - 1 : 0).DefaultIfEmpty(0).Max();
        }

        /// <summary>A column's or parameter's TYPE_INFO.</summary>
        private static void TipKolone(Stream m, string tip, byte skala)
        {
            switch (tip)
            {
                case "int": m.Write(new byte[] { 0x26, 4 }, 0, 2); break;
                case "bigint": m.Write(new byte[] { 0x26, 8 }, 0, 2); break;
                case "smallint": m.Write(new byte[] { 0x26, 2 }, 0, 2); break;
                case "tinyint": m.Write(new byte[] { 0x26, 1 }, 0, 2); break;
                case "bit": m.Write(new byte[] { 0x68, 1 }, 0, 2); break;
                case "decimal": m.Write(new byte[] { 0x6A, 17, 38, skala }, 0, 4); break;
                case "money": m.Write(new byte[] { 0x6E, 8 }, 0, 2); break;
                case "float": m.Write(new byte[] { 0x6D, 8 }, 0, 2); break;
                case "datetime": m.Write(new byte[] { 0x6F, 8 }, 0, 2); break;
                case "date": m.WriteByte(0x28); break;
                case "uniqueidentifier": m.Write(new byte[] { 0x24, 16 }, 0, 2); break;
                default: m.Write(new byte[] { 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 }, 0, 8); break;
            }
        }

        /// <summary>A value with its length, as a row or a RETURNVALUE token carries it.</summary>
        private static void Vrednost(Stream m, string vrednost, string tip, byte skala)
        {
            byte[] b = Bajtovi(vrednost, tip, skala);
            if (tip == "nvarchar")
            {
                m.Write(BitConverter.GetBytes((ushort)(b == null ? 0xFFFF : b.Length)), 0, 2);
            }
            else
            {
                m.WriteByte((byte)(b == null ? 0 : b.Length));
            }
            if (b != null)
            {
                m.Write(b, 0, b.Length);
            }
        }

        /// <summary>A value's bytes in a row, or null for NULL.</summary>
        private static byte[] Bajtovi(string vrednost, string tip, byte skala)
        {
            if (vrednost.Length == 0)
            {
                return null;
            }
            object v = Procitaj(vrednost, tip);
            switch (tip)
            {
                case "int": return BitConverter.GetBytes((int)(long)v);
                case "bigint": return BitConverter.GetBytes((long)v);
                case "smallint": return BitConverter.GetBytes((short)(long)v);
                case "tinyint": return new[] { (byte)(long)v };
                case "bit": return new[] { (byte)((bool)v ? 1 : 0) };
                case "decimal":
                    decimal celi = Math.Abs((decimal)v);
                    for (int i = 0; i < skala; i++)
                    {
                        celi *= 10;
                    }
                    int[] delovi = decimal.GetBits(decimal.Truncate(Math.Round(celi)));
                    var b = new byte[17];
                    b[0] = (byte)((decimal)v < 0 ? 0 : 1);
                    for (int i = 0; i < 3; i++)
                    {
                        BitConverter.GetBytes(delovi[i]).CopyTo(b, 1 + 4 * i);
                    }
                    return b;
                case "money":
                    long novac = (long)((decimal)v * 10000);
                    return BitConverter.GetBytes((int)(novac >> 32)).Concat(BitConverter.GetBytes((uint)novac)).ToArray();
                case "float": return BitConverter.GetBytes((double)v);
                case "datetime":
                    DateTime dt = (DateTime)v;
                    return BitConverter.GetBytes((dt.Date - new DateTime(1900, 1, 1)).Days).Concat(BitConverter.GetBytes((uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3))).ToArray();
                case "date":
                    int dani = (((DateTime)v).Date - DateTime.MinValue).Days;
                    return new[] { (byte)dani, (byte)(dani >> 8), (byte)(dani >> 16) };
                case "uniqueidentifier": return ((Guid)v).ToByteArray();
                default: return Encoding.Unicode.GetBytes(vrednost);
            }
        }
    }
}
