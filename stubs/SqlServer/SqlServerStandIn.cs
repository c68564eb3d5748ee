// Stand-in for Microsoft SQL Server (not rebuilt: SQL Server doesn't run here and the product's
// procedures and tables are not in this repository). A small TDS 7.4 listener on a loopback port that
// System.Data.SqlClient logs in to. Given a data folder, a procedure call, a statement or a bulk copy
// is answered from the file there named after the procedure, or the first function, procedure or table
// that the statement names (DatotekaPodataka.cs says the format); everything else gets an empty answer
// (one unnamed column, no rows), so that the program's reads come back with nothing found. A call
// answered from a file reports its answer's rows as the rows it wrote, and gets back its output
// parameters.
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Stubs.SqlServer
{
    public class SqlServerStandIn : IDisposable
    {
        private readonly TcpListener listener;
        private readonly string podaci;
        private long transakcija;

        public SqlServerStandIn(int port, string podaci = null)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            this.podaci = podaci;
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>Runs the stand-in until the process ends: Stubs.exe [port] [data folder].</summary>
        public static void Main(string[] args)
        {
            var server = new SqlServerStandIn(args.Length > 0 ? int.Parse(args[0]) : 14330, args.Length > 1 ? args[1] : null);
            server.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient klijent = listener.AcceptTcpClient();
                        new Thread(() => Opsluzi(klijent)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Stop();
        }

        private void Opsluzi(TcpClient klijent)
        {
            using (klijent)
            using (NetworkStream tok = klijent.GetStream())
            {
                try
                {
                    while (true)
                    {
                        byte tip;
                        byte[] poruka = Procitaj(tok, out tip);
                        if (poruka == null)
                        {
                            return;
                        }
                        byte[] odgovor;
                        switch (tip)
                        {
                            case 0x12: odgovor = PreLogin(); break;
                            case 0x10: odgovor = Login(); break;
                            case 0x01: odgovor = Naredba(poruka); break;
                            case 0x03: odgovor = Procedura(poruka); break;
                            case 0x0E: odgovor = Transakcija(poruka); break;
                            case 0x06: odgovor = Done(0xFD, 0x20); break;
                            case 0x07: odgovor = Done(0xFD, 0x10); break;
                            default: odgovor = Spoji(PrazanSkup(), Done(0xFD, 0x10)); break;
                        }
                        Posalji(tok, odgovor);
                    }
                }
                catch (IOException) { }
            }
        }

        /// <summary>Reads one whole TDS message (packets up to the end-of-message bit).</summary>
        private static byte[] Procitaj(Stream tok, out byte tip)
        {
            tip = 0;
            var poruka = new MemoryStream();
            while (true)
            {
                byte[] zaglavlje = ProcitajTacno(tok, 8);
                if (zaglavlje == null)
                {
                    return null;
                }
                tip = zaglavlje[0];
                int duzina = (zaglavlje[2] << 8) | zaglavlje[3];
                byte[] telo = ProcitajTacno(tok, duzina - 8);
                if (telo == null)
                {
                    return null;
                }
                poruka.Write(telo, 0, telo.Length);
                if ((zaglavlje[1] & 0x01) != 0)
                {
                    return poruka.ToArray();
                }
            }
        }

        private static byte[] ProcitajTacno(Stream tok, int broj)
        {
            var bafer = new byte[broj];
            int procitano = 0;
            while (procitano < broj)
            {
                int n = tok.Read(bafer, procitano, broj - procitano);
                if (n <= 0)
                {
                    return null;
                }
                procitano += n;
            }
            return bafer;
        }

        private static void Posalji(Stream tok, byte[] podaci)
        {
            const int velicina = 4096 - 8;
            int pozicija = 0;
            byte broj = 1;
            do
            {
                int deo = Math.Min(velicina, podaci.Length - pozicija);
                bool poslednji = pozicija + deo >= podaci.Length;
                int duzina = deo + 8;
                var paket = new byte[duzina];
                paket[0] = 0x04;
                paket[1] = (byte)(poslednji ? 0x01 : 0x00);
                paket[2] = (byte)(duzina >> 8);
                paket[3] = (byte)duzina;
                paket[6] = broj++;
                Array.Copy(podaci, pozicija, paket, 8, deo);
                tok.Write(paket, 0, duzina);
                pozicija += deo;
            }
            while (pozicija < podaci.Length);
            tok.Flush();
        }

        /// <summary>PRELOGIN answer: version, encryption not supported, no instance, no MARS.</summary>
        private static byte[] PreLogin()
        {
            byte[] podaci = { 0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00, 0x02, 0x00, 0x00 };
            var m = new MemoryStream();
            int pocetak = 4 * 5 + 1;
            PreLoginOpcija(m, 0x00, pocetak, 6);
            PreLoginOpcija(m, 0x01, pocetak + 6, 1);
            PreLoginOpcija(m, 0x02, pocetak + 7, 1);
            PreLoginOpcija(m, 0x04, pocetak + 8, 1);
            m.WriteByte(0xFF);
            m.Write(podaci, 0, podaci.Length);
            return m.ToArray();
        }

        private static void PreLoginOpcija(Stream m, byte opcija, int pozicija, int duzina)
        {
            m.WriteByte(opcija);
            m.WriteByte((byte)(pozicija >> 8));
            m.WriteByte((byte)pozicija);
            m.WriteByte((byte)(duzina >> 8));
            m.WriteByte((byte)duzina);
        }

        private static byte[] Login()
        {
            var m = new MemoryStream();
            EnvChangeTekst(m, 1, "master");
            EnvChangeTekst(m, 4, "4096");
            // SQL collation: Latin1_General, case insensitive.
            EnvChange(m, 7, new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }, new byte[0]);
            var ack = new MemoryStream();
            ack.WriteByte(0x01);
            ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }, 0, 4);
            BVarchar(ack, "SQL Server");
            ack.Write(new byte[] { 0x0F, 0x00, 0x07, 0xD0 }, 0, 4);
            Token(m, 0xAD, ack.ToArray());
            byte[] done = Done(0xFD, 0x00);
            m.Write(done, 0, done.Length);
            return m.ToArray();
        }

        /// <summary>Transaction manager request: begin gives a new descriptor, commit and rollback end it.</summary>
        private byte[] Transakcija(byte[] poruka)
        {
            int zaglavlja = BitConverter.ToInt32(poruka, 0);
            int zahtev = BitConverter.ToUInt16(poruka, zaglavlja);
            var m = new MemoryStream();
            byte[] opis = BitConverter.GetBytes(Interlocked.Increment(ref transakcija));
            if (zahtev == 5)
            {
                EnvChange(m, 8, opis, new byte[0]);
            }
            else if (zahtev == 7 || zahtev == 8)
            {
                EnvChange(m, (byte)(zahtev == 7 ? 9 : 10), new byte[0], opis);
            }
            byte[] done = Done(0xFD, 0x00);
            m.Write(done, 0, done.Length);
            return m.ToArray();
        }

        /// <summary>
        /// The answer to a procedure call: the result sets of the data folder's file for the procedure
        /// (for sp_executesql, for the statement), each with the rows whose keys equal the call's
        /// parameters, or the empty answer when there is no such file. DeriveParameters' question is
        /// answered with the parameters that the procedure's file names.
        /// </summary>
        private byte[] Procedura(byte[] poruka)
        {
            int p = BitConverter.ToInt32(poruka, 0);
            int duzina = BitConverter.ToUInt16(poruka, p);
            string ime = duzina == 0xFFFF ? string.Empty : Encoding.Unicode.GetString(poruka, p + 2, duzina * 2);
            p += 2 + (duzina == 0xFFFF ? 2 : duzina * 2) + 2;
            var parametri = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            List<KeyValuePair<string, object>> redom = TdsParametri.Procitaj(poruka, p);
            foreach (KeyValuePair<string, object> parametar in redom)
            {
                parametri[parametar.Key] = parametar.Value;
            }
            ime = ime.Substring(ime.LastIndexOf('.') + 1).Trim('[', ']');
            // What the program sends, as a server's trace would show it.
            Console.WriteLine((duzina == 0xFFFF ? "sp_executesql" : ime) + " " + string.Join(", ", redom.Select(k => k.Key + "=" + Prikaz(k.Value))));
            DatotekaPodataka datoteka;
            if (ime.StartsWith("sp_procedure_params_", StringComparison.OrdinalIgnoreCase))
            {
                object procedura;
                datoteka = DatotekaPodataka.Nadji(podaci, parametri.TryGetValue("@procedure_name", out procedura) ? procedura as string : null);
                return Skupovi(datoteka == null ? new List<byte[]> { PrazanSkup() } : new List<byte[]> { datoteka.Parametri() }, 0xFF);
            }
            datoteka = duzina == 0xFFFF && redom.Count > 0 ? Naredbom(redom[0].Value as string) : DatotekaPodataka.Nadji(podaci, ime);
            var izlazni = new MemoryStream();
            return Skupovi(datoteka == null ? new List<byte[]> { PrazanSkup() } : datoteka.Odgovor(parametri, izlazni), 0xFF, datoteka?.BrojeviRedova, izlazni.ToArray());
        }

        /// <summary>
        /// The answer to a statement (SQL batch): from the file of the first function, procedure or
        /// table it names. A bulk copy's question for its destination's columns is answered with the
        /// columns of that table's file, and the rows it loads after are taken.
        /// </summary>
        private byte[] Naredba(byte[] poruka)
        {
            int p = BitConverter.ToInt32(poruka, 0);
            string tekst = Encoding.Unicode.GetString(poruka, p, poruka.Length - p);
            Match tabela = Regex.Match(tekst, @"FMTONLY ON select \* from (\S+)", RegexOptions.IgnoreCase);
            if (tabela.Success)
            {
                DatotekaPodataka datoteka = Naredbom(tabela.Groups[1].Value);
                if (datoteka != null)
                {
                    byte[] kolone = datoteka.Kolone();
                    int broj = BitConverter.ToUInt16(kolone, 1);
                    var kolacije = new List<string[]>();
                    for (int k = 0; k < broj; k++)
                    {
                        kolacije.Add(new[] { (k + 1).ToString(), string.Empty, string.Empty, string.Empty });
                    }
                    return Skupovi(new List<byte[]>
                    {
                        DatotekaPodataka.Rezultat(new[] { "" }, new[] { "int" }, new List<string[]> { new[] { "0" } }),
                        kolone,
                        DatotekaPodataka.Rezultat(new[] { "colid", "name", "tds_collation", "collation_name" }, new[] { "int", "nvarchar", "nvarchar", "nvarchar" }, kolacije)
                    }, 0xFD);
                }
            }
            if (tekst.TrimStart().StartsWith("insert bulk", StringComparison.OrdinalIgnoreCase))
            {
                return Done(0xFD, 0x00);
            }
            DatotekaPodataka odgovor = Naredbom(tekst);
            return Skupovi(odgovor == null ? new List<byte[]> { PrazanSkup() } : odgovor.Odgovor(new Dictionary<string, object>()), 0xFD, odgovor?.BrojeviRedova);
        }

        /// <summary>A parameter's value in the log; a table-valued one as its rows, (a, b) each.</summary>
        private static string Prikaz(object vrednost)
        {
            var tabela = vrednost as List<object[]>;
            return tabela == null ? Convert.ToString(vrednost) : "[" + string.Join(", ", tabela.Select(red => "(" + string.Join(", ", red) + ")")) + "]";
        }

        /// <summary>The file of the first name in the statement that the data folder has one for.</summary>
        private DatotekaPodataka Naredbom(string tekst)
        {
            foreach (Match naziv in Regex.Matches(tekst ?? string.Empty, @"(?<![@\w])[A-Za-z_#][\w#$]*"))
            {
                DatotekaPodataka datoteka = DatotekaPodataka.Nadji(podaci, naziv.Value);
                if (datoteka != null)
                {
                    return datoteka;
                }
            }
            return null;
        }

        /// <summary>
        /// The result sets one after another, each closed by a DONE token with its rows as the rows
        /// written; a call's end after them, with its output parameters' values.
        /// </summary>
        private static byte[] Skupovi(List<byte[]> skupovi, byte token, List<long> brojevi = null, byte[] izlazni = null)
        {
            var m = new MemoryStream();
            for (int i = 0; i < skupovi.Count; i++)
            {
                m.Write(skupovi[i], 0, skupovi[i].Length);
                byte[] done = Done(token, (ushort)(token == 0xFF || i < skupovi.Count - 1 ? 0x11 : 0x10), brojevi == null ? 0 : brojevi[i]);
                m.Write(done, 0, done.Length);
            }
            if (token == 0xFF)
            {
                byte[] kraj = Spoji(ReturnStatus(), izlazni ?? new byte[0], Done(0xFE, 0x00));
                m.Write(kraj, 0, kraj.Length);
            }
            return m.ToArray();
        }

        /// <summary>One result set of one unnamed nullable int column, and no rows.</summary>
        private static byte[] PrazanSkup()
        {
            return new byte[] { 0x81, 0x01, 0x00, 0, 0, 0, 0, 0x01, 0x00, 0x26, 0x04, 0x00 };
        }

        private static byte[] ReturnStatus()
        {
            return new byte[] { 0x79, 0, 0, 0, 0 };
        }

        private static byte[] Done(byte token, ushort status, long redovi = 0)
        {
            var d = new byte[13];
            d[0] = token;
            d[1] = (byte)status;
            d[2] = (byte)(status >> 8);
            BitConverter.GetBytes(redovi).CopyTo(d, 5);
            return d;
        }

        private static void EnvChangeTekst(Stream m, byte tip, string vrednost)
        {
            var t = new MemoryStream();
            t.WriteByte(tip);
            BVarchar(t, vrednost);
            BVarchar(t, vrednost);
            Token(m, 0xE3, t.ToArray());
        }

        private static void EnvChange(Stream m, byte tip, byte[] nova, byte[] stara)
        {
            var t = new MemoryStream();
            t.WriteByte(tip);
            t.WriteByte((byte)nova.Length);
            t.Write(nova, 0, nova.Length);
            t.WriteByte((byte)stara.Length);
            t.Write(stara, 0, stara.Length);
            Token(m, 0xE3, t.ToArray());
        }

        private static void Token(Stream m, byte token, byte[] telo)
        {
            m.WriteByte(token);
            m.WriteByte((byte)telo.Length);
            m.WriteByte((byte)(telo.Length >> 8));
            m.Write(telo, 0, telo.Length);
        }

        internal static void BVarchar(Stream m, string tekst)
        {
            byte[] b = Encoding.Unicode.GetBytes(tekst);
            m.WriteByte((byte)tekst.Length);
            m.Write(b, 0, b.Length);
        }

        private static byte[] Spoji(params byte[][] delovi)
        {
            var m = new MemoryStream();
            foreach (byte[] d in delovi)
            {
                m.Write(d, 0, d.Length);
            }
            return m.ToArray();
        }
    }
}
