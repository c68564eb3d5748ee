using System;
using System.Data;
using System.Data.SqlClient;
using Europos.PoslovneKlase;
using Europos.Systems.Configurations;

namespace Europos.Kontroleri
{
    /// <summary>
    /// Reads the program's administration data (the form registry) from the HUBIE database.
    /// </summary>
    public static class Administracija
    {
        /// <summary>
        /// Finds the form registry entry of the named form; null when the registry has none.
        /// </summary>
        public static FormaHubie NadjiFormuPoNazivu(string nazivForme)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE")))
            using (SqlDataAdapter da = new SqlDataAdapter("sp_NadjiFormuPoNazivu", conn))
            {
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@NazivForme", SqlDbType.NVarChar, 128).Value = nazivForme;
                da.Fill(dt);
            }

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
    }
}
