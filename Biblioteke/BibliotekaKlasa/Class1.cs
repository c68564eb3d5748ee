using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BazneKlase;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Shared library state and functions: the database and namespace of the active form, the
    /// lexeme and message lookups by number, the static configuration items, and the empty tables of
    /// the dbo.tabela_N table types that the screens send to stored procedures.
    /// </summary>
    public static class Class1
    {
        #region Aktivna forma
        /// <summary>
        /// The database of the active form. The form start sets it from the form registry and builds
        /// the connection string from it.
        /// </summary>
        public static string pImeBaze = string.Empty;
        /// <summary>
        /// The database that was active before the last form start.
        /// </summary>
        public static string pImeBazePomocni = string.Empty;
        public static string pFormaNamespace = string.Empty;
        public static string pFormaNamespacePomocni = string.Empty;
        public static string pHelpName = string.Empty;
        /// <summary>
        /// When true, the controls that go by it (KoristimpZakljucajNas) take no input. Screens
        /// clear it while they are open and put the old value back when they close.
        /// </summary>
        public static bool pZakljucajNas = false;
        #endregion

        #region Lekseme i poruke
        private static readonly Dictionary<int, Dictionary<int, string>> lekseme = new Dictionary<int, Dictionary<int, string>>();
        private static readonly Dictionary<int, Dictionary<int, string>> poruke = new Dictionary<int, Dictionary<int, string>>();

        /// <summary>
        /// The text of lexeme idLekseme in the program's language; its number when there is none.
        /// </summary>
        public static string EpH_GetTekstLekseme(int idLekseme)
        {
            return Leksema(idLekseme, Setuj.pGlavniJezik);
        }

        /// <summary>
        /// The text of message idPoruke in the program's language; its number when there is none.
        /// </summary>
        public static string EpH_GetTekstPoruke(int idPoruke)
        {
            return Poruka(idPoruke, Setuj.pGlavniJezik);
        }

        internal static string Leksema(int idLekseme, int jezik)
        {
            return Tekst(lekseme, "sp_VratiLekseme", idLekseme, jezik);
        }

        internal static string Poruka(int idPoruke, int jezik)
        {
            return Tekst(poruke, "sp_VratiPoruke", idPoruke, jezik);
        }

        /// <summary>
        /// All texts of one language are read once, on the first lookup in that language (column 0
        /// the number, column 1 the text). A failed read leaves the language empty.
        /// </summary>
        private static string Tekst(Dictionary<int, Dictionary<int, string>> kes, string procedura, int id, int jezik)
        {
            Dictionary<int, string> tekstovi;
            if (!kes.TryGetValue(jezik, out tekstovi))
            {
                tekstovi = new Dictionary<int, string>();
                try
                {
                    foreach (DataRow red in VratiTabelu(procedura, new SqlParameter("@Jezik_Id", SqlDbType.Int) { Value = jezik }).Rows)
                    {
                        tekstovi[red[0].AspToInt32()] = red[1].ToString();
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(procedura + ": " + ex.Message);
                }
                kes[jezik] = tekstovi;
            }
            string tekst;
            return tekstovi.TryGetValue(id, out tekst) ? tekst : id.ToString();
        }
        #endregion

        #region Staticne stavke
        /// <summary>
        /// The values of the static configuration items, read from the database on first use.
        /// </summary>
        public static StaticneStavkeKonfiguracija StaticneStavkeKolekcija = new StaticneStavkeKonfiguracija();
        #endregion

        #region Tabele tipa dbo.tabela_N
        /// <summary>
        /// An empty table of the dbo.tabela_0 table type.
        /// </summary>
        public static DataTable zzGetTabela0() { return NovaTabela(0); }
        public static DataTable zzGetTabela1() { return NovaTabela(1); }
        public static DataTable zzGetTabela4() { return NovaTabela(4); }
        public static DataTable zzGetTabela5() { return NovaTabela(5); }

        /// <summary>
        /// A new row of dbo.tabela_0 filled from the properties of podaci: a property named like a
        /// column, or like a column with a one-letter suffix (t0_bigint_3_i), goes into that
        /// column, any other into the next free column of its type, in the order the properties
        /// are declared.
        /// </summary>
        public static DataRow EpH_NewRow_Tabela0(object podaci) { return NoviRed(0, Svojstva(podaci)); }
        public static DataRow EpH_NewRow_Tabela1(object podaci) { return NoviRed(1, Svojstva(podaci)); }
        public static DataRow EpH_NewRow_Tabela4(object podaci) { return NoviRed(4, Svojstva(podaci)); }
        /// <summary>
        /// A new row of dbo.tabela_5 filled from vrednosti in order, each into the next free
        /// column of its type.
        /// </summary>
        public static DataRow EpH_NewRow_Tabela5(params object[] vrednosti)
        {
            return NoviRed(5, vrednosti.Select(v => new KeyValuePair<string, object>(string.Empty, v)));
        }

        /// <summary>
        /// Every dbo.tabela_N type has the same columns, named tN_ after their SQL type: bigint,
        /// int, numeric, datetime and nvarchar, in that order.
        /// </summary>
        private static readonly KeyValuePair<string, Type>[] koloneTabele =
        {
            new KeyValuePair<string, Type>("bigint_", typeof(long)),
            new KeyValuePair<string, Type>("int_", typeof(int)),
            new KeyValuePair<string, Type>("numeric", typeof(decimal)),
            new KeyValuePair<string, Type>("datetime", typeof(DateTime)),
            new KeyValuePair<string, Type>("nvarchar", typeof(string)),
        };
        private static readonly int[] brojKolona = { 4, 10, 15, 3, 25 };

        private static DataTable NovaTabela(int n)
        {
            DataTable tabela = new DataTable("tabela_" + n);
            for (int t = 0; t < koloneTabele.Length; t++)
            {
                for (int i = 0; i < brojKolona[t]; i++)
                {
                    tabela.Columns.Add("t" + n + "_" + koloneTabele[t].Key + i, koloneTabele[t].Value);
                }
            }
            return tabela;
        }

        private static IEnumerable<KeyValuePair<string, object>> Svojstva(object podaci)
        {
            return podaci.GetType().GetProperties().Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(podaci, null)));
        }

        private static DataRow NoviRed(int n, IEnumerable<KeyValuePair<string, object>> vrednosti)
        {
            DataTable tabela = NovaTabela(n);
            DataRow red = tabela.NewRow();
            int[] sledeca = new int[koloneTabele.Length];
            foreach (KeyValuePair<string, object> v in vrednosti)
            {
                string kolona = Regex.Replace(v.Key, "_[a-z]$", "");
                if (tabela.Columns.Contains(kolona))
                {
                    red[kolona] = v.Value ?? DBNull.Value;
                    continue;
                }
                int t = TipKolone(v.Value);
                red["t" + n + "_" + koloneTabele[t].Key + sledeca[t]++] = v.Value ?? DBNull.Value;
            }
            return red;
        }

        private static int TipKolone(object vrednost)
        {
            if (vrednost is long) return 0;
            if (vrednost is int || vrednost is short || vrednost is byte || vrednost is bool) return 1;
            if (vrednost is decimal || vrednost is double || vrednost is float) return 2;
            if (vrednost is DateTime) return 3;
            return 4;
        }
        #endregion

        #region Izbor iz globala
        /// <summary>
        /// The rows the global picker form offers; set before the picker is started.
        /// </summary>
        public static DataTable TabelaZaGlobalArtikal = null;

        /// <summary>
        /// A table of the key, code and name cells of the given grid rows, for the global picker
        /// form.
        /// </summary>
        public static DataTable PopuniTabeluZaArtikalGlobal(List<DataGridViewRow> redovi, string kolonaId, string kolonaSifra, string kolonaNaziv)
        {
            DataTable tabela = new DataTable("TabelaZaGlobalArtikal");
            tabela.Columns.Add("Id", typeof(long));
            tabela.Columns.Add("Sifra", typeof(string));
            tabela.Columns.Add("Naziv", typeof(string));
            foreach (DataGridViewRow red in redovi)
            {
                tabela.Rows.Add(red.Cells[kolonaId].Value.AspToInt64(), red.Cells[kolonaSifra].Value.ToString(), red.Cells[kolonaNaziv].Value.ToString());
            }
            return tabela;
        }
        #endregion

        /// <summary>
        /// The first table that stored procedure procedura gives on the shared connection.
        /// </summary>
        internal static DataTable VratiTabelu(string procedura, params SqlParameter[] parametri)
        {
            using (SqlDataAdapter adapter = new SqlDataAdapter(procedura, Setuj.epConn))
            {
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.AddRange(parametri);
                DataTable tabela = new DataTable();
                adapter.Fill(tabela);
                return tabela;
            }
        }
    }
}
