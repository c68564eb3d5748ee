using System;
using System.Data;
using System.Data.SqlClient;
using Europos.Systems.Configurations;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Read/write rights of the active user on the program's forms.
    /// </summary>
    public static class EpRWPrava
    {
        /// <summary>
        /// True when the active user may only read the data of the registry form with the given id.
        /// </summary>
        public static bool meDaLiOgranicenje(int idForme)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE")))
            using (SqlDataAdapter da = new SqlDataAdapter("sp_KorisnikFormaRWOgranicenje", conn))
            {
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@Kor_Id", SqlDbType.Int).Value = Europos.Init.AktivanKorisnik.ID;
                da.SelectCommand.Parameters.Add("@Forma_Id", SqlDbType.Int).Value = idForme;
                da.Fill(dt);
            }

            return dt.Rows.Count > 0 && Convert.ToBoolean(dt.Rows[0]["Ogranicenje"]);
        }
    }
}
