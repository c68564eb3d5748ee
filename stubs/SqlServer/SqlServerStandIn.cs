// Stand-in for Microsoft SQL Server (not rebuilt: SQL Server doesn't run here and the product's
// procedures and tables are not in this repository). A small TDS 7.4 listener on a loopback port that
// System.Data.SqlClient logs in to; it answers every batch, procedure call, transaction request and
// bulk load with an empty answer (one unnamed column, no rows), so that the program's reads come back
// with nothing found instead of a connection error. Given a data folder, a procedure call named like a
// file <procedure>.tsv there returns that file's rows: its first line names the columns, a column named
// @<parameter> is a key that a row's value must equal the call's parameter in, the others are returned.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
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
                            case 0x03: odgovor = Spoji(Procedura(poruka), Done(0xFF, 0x11), ReturnStatus(), Done(0xFE, 0x00)); break;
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
        /// The answer to a procedure call: the rows of the data folder's file for the procedure whose
        /// keys equal the call's parameters, or the empty answer when there is no such file. Parameters
        /// are read while their types are int, bit or nvarchar; a key after another type never matches.
        /// </summary>
        private byte[] Procedura(byte[] poruka)
        {
            int p = BitConverter.ToInt32(poruka, 0);
            int duzina = BitConverter.ToUInt16(poruka, p);
            string ime = duzina == 0xFFFF ? string.Empty : Encoding.Unicode.GetString(poruka, p + 2, duzina * 2);
            string datoteka = podaci == null || ime.Length == 0 ? null : Path.Combine(podaci, Path.GetFileName(ime.Substring(ime.LastIndexOf('.') + 1).Trim('[', ']')) + ".tsv");
            if (datoteka == null || !File.Exists(datoteka))
            {
                return PrazanSkup();
            }
            var parametri = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            p += 2 + duzina * 2 + 2;
            while (p < poruka.Length)
            {
                string naziv = Encoding.Unicode.GetString(poruka, p + 1, poruka[p] * 2);
                p += 1 + poruka[p] * 2 + 1;
                byte tip = poruka[p++];
                if (tip == 0x26 || tip == 0x68)
                {
                    int velicina = poruka[p + 1];
                    long broj = 0;
                    for (int i = velicina - 1; i >= 0; i--)
                    {
                        broj = (broj << 8) | poruka[p + 2 + i];
                    }
                    parametri[naziv] = velicina == 0 ? null : (velicina == 4 ? (int)broj : broj).ToString();
                    p += 2 + velicina;
                }
                else if (tip == 0xE7 && BitConverter.ToUInt16(poruka, p) != 0xFFFF)
                {
                    int velicina = BitConverter.ToUInt16(poruka, p + 7);
                    parametri[naziv] = velicina == 0xFFFF ? null : Encoding.Unicode.GetString(poruka, p + 9, velicina);
                    p += 9 + (velicina == 0xFFFF ? 0 : velicina);
                }
                else
                {
                    break;
                }
            }
            string[] redovi = File.ReadAllLines(datoteka);
            string[] kolone = redovi[0].Split('\t');
            var m = new MemoryStream();
            var zaglavlje = new MemoryStream();
            int vracene = 0;
            for (int k = 0; k < kolone.Length; k++)
            {
                if (!kolone[k].StartsWith("@"))
                {
                    zaglavlje.Write(new byte[] { 0, 0, 0, 0, 0x01, 0x00, 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 }, 0, 14);
                    BVarchar(zaglavlje, kolone[k]);
                    vracene++;
                }
            }
            m.WriteByte(0x81);
            m.Write(BitConverter.GetBytes((ushort)vracene), 0, 2);
            zaglavlje.WriteTo(m);
            for (int r = 1; r < redovi.Length; r++)
            {
                string[] vrednosti = redovi[r].Split('\t');
                string vrednost;
                bool odgovara = redovi[r].Length > 0;
                for (int k = 0; k < kolone.Length && odgovara; k++)
                {
                    odgovara = !kolone[k].StartsWith("@") || (parametri.TryGetValue(kolone[k], out vrednost) && vrednost == vrednosti[k]);
                }
                if (odgovara)
                {
                    m.WriteByte(0xD1);
                    for (int k = 0; k < kolone.Length; k++)
                    {
                        if (!kolone[k].StartsWith("@"))
                        {
                            byte[] b = Encoding.Unicode.GetBytes(vrednosti[k]);
                            m.Write(BitConverter.GetBytes((ushort)b.Length), 0, 2);
                            m.Write(b, 0, b.Length);
                        }
                    }
                }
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

        private static byte[] Done(byte token, ushort status)
        {
            var d = new byte[13];
            d[0] = token;
            d[1] = (byte)status;
            d[2] = (byte)(status >> 8);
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

        private static void BVarchar(Stream m, string tekst)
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
