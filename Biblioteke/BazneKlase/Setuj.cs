using System.Data.SqlClient;

namespace BazneKlase
{
    /// <summary>
    /// Shared state of the running program: the one connection every screen works through, the
    /// active company, business year, user and language, and the values the form start copies from
    /// the form registry. Screens also hand values to each other through the pParametar fields.
    /// </summary>
    public static class Setuj
    {
        /// <summary>
        /// The shared connection. The form start points it at the database of the form it opens.
        /// </summary>
        public static SqlConnection epConn = new SqlConnection();
        public static string pConnectionString = string.Empty;

        /// <summary>
        /// True on a developer's machine; screens then skip some of their start and close steps.
        /// </summary>
        public static bool pRazvoj = false;

        public static int pAktivnoPreduzece = 0;
        public static string pNazivAktivnogPreduzeca = string.Empty;
        public static string pAdresaAktivnogPreduzeca = string.Empty;
        public static string pMestoAktivnogPreduzeca = string.Empty;
        /// <summary>
        /// The business year as text (for example "2024"); pFkPoslovnaGodina is its key.
        /// </summary>
        public static string pPoslovnaGodina = string.Empty;
        public static int pFkPoslovnaGodina = 0;
        public static string pSifraUsera = string.Empty;
        public static int pGlavniJezik = 0;
        public static int pGlavniJezikLcId = 0;

        #region Vrednosti iz registra formi
        public static int RptModel = 0;
        public static string pKojaSpRpt = string.Empty;
        public static string pKojaTabelaIzbazeJeVodeca = string.Empty;
        public static int pNivoPristupaKorisnikaZaIzmenuPodataka = 0;
        #endregion

        #region Razmena vrednosti medju formama
        public static string pParametar1 = string.Empty;
        public static string pParametar4 = string.Empty;
        public static string pParametar5 = string.Empty;
        public static string pPomocnaPromenljiva = string.Empty;
        /// <summary>
        /// The key a picker form hands back to the form that started it.
        /// </summary>
        public static string pGlavniVratioSam = string.Empty;
        /// <summary>
        /// The document picked in the Dok5/Dok6 document browser.
        /// </summary>
        public static long pDok5_IdDokumenta = 0;
        #endregion

        /// <summary>
        /// Takes the stored procedures of the form from its registry entry.
        /// </summary>
        public static void SetUskladiteneProcedure(Europos.PoslovneKlase.FormaHubie forma)
        {
            pKojaSpRpt = forma.NazivReportSP;
        }
    }
}
