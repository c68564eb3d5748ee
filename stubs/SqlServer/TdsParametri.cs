// Part of the stand-in for Microsoft SQL Server (see SqlServerStandIn.cs): reads the parameters of a
// procedure call (TDS RPC) into .NET values, for every type System.Data.SqlClient sends. A
// table-valued parameter's value is its rows (List<object[]>).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Stubs.SqlServer
{
    internal static class TdsParametri
    {
        /// <summary>A parameter's type: its TDS code, length and scale, and a table's columns.</summary>
        private class Tip
        {
            public byte Kod;
            public int Duzina;
            public byte Skala;
            public List<Tip> Kolone;
        }

        /// <summary>Reads the parameters from position p to the end of the call, in their order.</summary>
        public static List<KeyValuePair<string, object>> Procitaj(byte[] m, int p)
        {
            var parametri = new List<KeyValuePair<string, object>>();
            // Reading stops at a batch separator, so the parameters of any later call in the same
            // message go unread, whereas SQL Server runs each call in the batch.
            while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF)
            {
                string naziv = Encoding.Unicode.GetString(m, p + 1, m[p] * 2);
                p += 1 + m[p] * 2 + 1;
                Tip tip = ProcitajTip(m, ref p);
                parametri.Add(new KeyValuePair<string, object>(naziv, ProcitajVrednost(m, ref p, tip)));
            }
            return parametri;
        }

        private static Tip ProcitajTip(byte[] m, ref int p)
        {
            var tip = new Tip { Kod = m[p++] };
            switch (tip.Kod)
            {
                case 0x1F: break;
                case 0x30: case 0x32: tip.Duzina = 1; break;
                case 0x34: tip.Duzina = 2; break;
                case 0x38: case 0x3A: case 0x3B: case 0x7A: tip.Duzina = 4; break;
                case 0x3C: case 0x3D: case 0x3E: case 0x7F: tip.Duzina = 8; break;
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                    tip.Duzina = m[p++];
                    break;
                case 0x37: case 0x3F: case 0x6A: case 0x6C:
                    tip.Duzina = m[p];
                    tip.Skala = m[p + 2];
                    p += 3;
                    break;
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: tip.Skala = m[p++]; break;
                case 0xA5: case 0xAD:
                    tip.Duzina = BitConverter.ToUInt16(m, p);
                    p += 2;
                    break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    tip.Duzina = BitConverter.ToUInt16(m, p);
                    // The varchar types' five collation bytes are skipped unread here.
                    p += 2 + 5;
                    break;
                case 0x22: case 0x23: case 0x62: case 0x63:
                    p += 4 + (tip.Kod == 0x23 || tip.Kod == 0x63 ? 5 : 0);
                    break;
                case 0xF1:
                    if (m[p++] != 0)
                    {
                        p += 1 + m[p] * 2;
                        p += 1 + m[p] * 2;
                        p += 2 + BitConverter.ToUInt16(m, p) * 2;
                    }
                    tip.Duzina = 0xFFFF;
                    break;
                case 0xF3:
                    for (int i = 0; i < 3; i++)
                    {
                        p += 1 + m[p] * 2;
                    }
                    tip.Kolone = new List<Tip>();
                    int broj = BitConverter.ToUInt16(m, p);
                    p += 2;
                    for (int i = 0; broj != 0xFFFF && i < broj; i++)
                    {
                        p += 4 + 2;
                        tip.Kolone.Add(ProcitajTip(m, ref p));
                        p += 1 + m[p] * 2;
                    }
                    while (m[p] != 0x00)
                    {
                        int stavke = BitConverter.ToUInt16(m, p + 1);
                        p += 3 + stavke * (m[p] == 0x10 ? 3 : 2);
                    }
                    p++;
                    break;
                default:
                    throw new NotSupportedException("TDS type 0x" + tip.Kod.ToString("X2"));
            }
            return tip;
        }

        private static object ProcitajVrednost(byte[] m, ref int p, Tip tip)
        {
            byte[] podaci;
            switch (tip.Kod)
            {
                case 0xF3:
                    var redovi = new List<object[]>();
                    while (m[p++] == 0x01)
                    {
                        var red = new object[tip.Kolone.Count];
                        for (int k = 0; k < red.Length; k++)
                        {
                            red[k] = ProcitajVrednost(m, ref p, tip.Kolone[k]);
                        }
                        redovi.Add(red);
                    }
                    return redovi;
                case 0x1F: case 0x30: case 0x32: case 0x34: case 0x38: case 0x3A: case 0x3B: case 0x7A:
                case 0x3C: case 0x3D: case 0x3E: case 0x7F:
                    podaci = Deo(m, ref p, tip.Duzina);
                    break;
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xF1:
                    if (tip.Duzina == 0xFFFF)
                    {
                        podaci = ProcitajPlp(m, ref p);
                    }
                    else
                    {
                        int duzina = BitConverter.ToUInt16(m, p);
                        p += 2;
                        podaci = duzina == 0xFFFF ? null : Deo(m, ref p, duzina);
                    }
                    break;
                case 0x22: case 0x23: case 0x62: case 0x63:
                    int dugacka = BitConverter.ToInt32(m, p);
                    p += 4;
                    podaci = dugacka == -1 ? null : Deo(m, ref p, dugacka);
                    break;
                default:
                    int kratka = m[p++];
                    podaci = kratka == 0 ? null : Deo(m, ref p, kratka);
                    break;
            }
            return podaci == null ? null : Vrednost(tip, podaci);
        }

        private static object Vrednost(Tip tip, byte[] b)
        {
            switch (tip.Kod)
            {
                case 0x30: return (long)b[0];
                case 0x26: case 0x34: case 0x38: case 0x7F:
                    if (b.Length == 1)
                    {
                        return (long)b[0];
                    }
                    long broj = 0;
                    for (int i = b.Length - 1; i >= 0; i--)
                    {
                        broj = (broj << 8) | b[i];
                    }
                    return b.Length == 2 ? (long)(short)broj : b.Length == 4 ? (long)(int)broj : broj;
                case 0x32: case 0x68: return b[0] != 0;
                case 0x3B: case 0x3E: case 0x6D:
                    return b.Length == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x3C: case 0x6E: case 0x7A:
                    long novac = b.Length == 4 ? BitConverter.ToInt32(b, 0) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4);
                    return novac / 10000m;
                case 0x3A: case 0x3D: case 0x6F:
                    var pocetak = new DateTime(1900, 1, 1);
                    if (b.Length == 4)
                    {
                        return pocetak.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                    }
                    return pocetak.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3));
                case 0x37: case 0x3F: case 0x6A: case 0x6C:
                    var delovi = new int[3];
                    for (int i = 1; i < b.Length && i <= 12; i++)
                    {
                        delovi[(i - 1) / 4] |= b[i] << (8 * ((i - 1) % 4));
                    }
                    return new decimal(delovi[0], delovi[1], delovi[2], b[0] == 0, tip.Skala);
                case 0x24: return new Guid(b);
                case 0x28: return Datum(b, 0);
                case 0x29: return new TimeSpan(Vreme(b, b.Length, tip.Skala));
                case 0x2A: case 0x2B:
                    int vreme = tip.Kod == 0x2B ? b.Length - 5 : b.Length - 3;
                    // The two offset bytes that end a datetimeoffset are left out, so the value
                    // comes back as a plain DateTime holding the UTC time, whereas SQL Server
                    // keeps the offset with the value.
                    return Datum(b, vreme).AddTicks(Vreme(b, vreme, tip.Skala));
                // Single-byte text is always decoded as code page 1252, ignoring the collation
                // skipped when the type was read, whereas SQL Server decodes it with the code page
                // of the collation sent.
                case 0xA7: case 0xAF: case 0x23: return Encoding.GetEncoding(1252).GetString(b);
                case 0xE7: case 0xEF: case 0x63: case 0xF1: return Encoding.Unicode.GetString(b);
                default: return b;
            }
        }

        private static DateTime Datum(byte[] b, int p)
        {
            return DateTime.MinValue.AddDays(b[p] | (b[p + 1] << 8) | (b[p + 2] << 16));
        }

        private static long Vreme(byte[] b, int duzina, byte skala)
        {
            long jedinice = 0;
            for (int i = duzina - 1; i >= 0; i--)
            {
                jedinice = (jedinice << 8) | b[i];
            }
            for (int i = skala; i < 7; i++)
            {
                jedinice *= 10;
            }
            return jedinice;
        }

        private static byte[] Deo(byte[] m, ref int p, int duzina)
        {
            var deo = new byte[duzina];
            Array.Copy(m, p, deo, 0, duzina);
            p += duzina;
            return deo;
        }

        /// <summary>A partially length-prefixed value (a MAX type): its chunks up to the empty one.</summary>
        private static byte[] ProcitajPlp(byte[] m, ref int p)
        {
            ulong ukupno = BitConverter.ToUInt64(m, p);
            p += 8;
            if (ukupno == ulong.MaxValue)
            {
                return null;
            }
            var podaci = new MemoryStream();
            int deo;
            while ((deo = BitConverter.ToInt32(m, p)) != 0)
            {
                podaci.Write(m, p + 4, deo);
                p += 4 + deo;
            }
            p += 4;
            return podaci.ToArray();
        }
    }
}
