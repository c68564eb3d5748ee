using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Europos.PoslovneKlase;
using Europos.Systems.Configurations;

namespace Europos.Kontroleri
{
    /// <summary>
    /// Reads the program's administration data (the form registry, business years, user rights)
    /// from the HUBIE database.
    /// </summary>
    public static class Administracija
    {
        /// <summary>
        /// Finds the form registry entry of the named form; null when the registry has none.
        /// </summary>
        public static FormaHubie NadjiFormuPoNazivu(string nazivForme)
        {
            DataTable dt = VratiTabelu("sp_NadjiFormuPoNazivu",
                new SqlParameter("@NazivForme", SqlDbType.NVarChar, 128) { Value = nazivForme });

            if (dt.Rows.Count == 0)
            {
                return null;
            }

            DataRow r = dt.Rows[0];
            return new FormaHubie
            {
                Id = Convert.ToInt32(r["Id"]),
                NamespaceForme = Convert.ToString(r["NamespaceForme"]),
                NazivGlavneTabele = Convert.ToString(r["NazivGlavneTabele"]),
                RptModel = r["RptModel"] == DBNull.Value ? 0 : Convert.ToInt32(r["RptModel"]),
                NazivReportSP = Convert.ToString(r["NazivReportSP"]),
                HelpTopicForme = Convert.ToString(r["HelpTopicForme"]),
                NivoPristupZaIzmenu = r["NivoPristupZaIzmenu"] == DBNull.Value ? 0 : Convert.ToInt32(r["NivoPristupZaIzmenu"]),
                NazivBaze = Convert.ToString(r["NazivBaze"])
            };
        }

        /// <summary>
        /// Database id of the company's business year with the given number; 0 when there is none.
        /// </summary>
        public static int NadjiPoslovnuGodinu(int sifraPreduzeca, int brojGodine)
        {
            DataTable dt = VratiTabelu("sp_NadjiPoslovnuGodinu",
                new SqlParameter("@Sifra_Preduzeca", SqlDbType.Int) { Value = sifraPreduzeca },
                new SqlParameter("@Godina", SqlDbType.Int) { Value = brojGodine });
            return dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dt.Rows[0]["Id"]);
        }

        /// <summary>
        /// The numbers of the rights the user holds.
        /// </summary>
        public static List<int> VratiPravaKorisnika(int korId)
        {
            DataTable dt = VratiTabelu("sp_VratiPravaKorisnika",
                new SqlParameter("@Kor_Id", SqlDbType.Int) { Value = korId });
            return dt.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Pravo"])).ToList();
        }

        private static DataTable VratiTabelu(string procedura, params SqlParameter[] parametri)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE")))
            using (SqlDataAdapter da = new SqlDataAdapter(procedura, conn))
            {
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.AddRange(parametri);
                da.Fill(dt);
            }
            return dt;
        }
    }
}
