using System.Data;
using System.Data.SqlClient;
using System.Text;
using Europos.Systems.Configurations;

namespace Europos.SistemskeOperacije
{
    /// <summary>
    /// Helper system operation: runs a stored procedure of a named database and returns what it
    /// gives.
    /// </summary>
    public class BrokerPomocnaSO
    {
        /// <summary>
        /// Runs the stored procedure on the named database with the values given in the order of
        /// its parameters, and returns its result sets.
        /// </summary>
        public DataSet IzvrsiStoredProceduru(string imeBaze, string nazivProcedure, object[] parametri)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(AppSettingsHelper.FormirajKonekcioniStringZaBazu(imeBaze)))
            using (SqlCommand cmd = new SqlCommand())
            {
                StringBuilder sql = new StringBuilder("EXEC " + nazivProcedure);
                for (int i = 0; i < parametri.Length; i++)
                {
                    sql.Append(i == 0 ? " " : ", ").Append("@p" + i);
                    cmd.Parameters.AddWithValue("@p" + i, parametri[i] ?? global::System.DBNull.Value);
                }
                cmd.CommandText = sql.ToString();
                cmd.Connection = conn;
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(ds);
                }
            }
            return ds;
        }
    }
}
