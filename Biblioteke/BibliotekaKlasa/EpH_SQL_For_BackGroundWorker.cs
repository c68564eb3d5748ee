using System;
using System.Data;
using System.Data.SqlClient;
using BazneKlase;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Stored procedure calls that open their own connection to the form's database, so they can
    /// run on a worker thread.
    /// </summary>
    public static class EpH_SQL_For_BackGroundWorker
    {
        /// <summary>
        /// The data set of the procedure (parameters as name, value pairs). An error goes to
        /// greska; prikaziGresku also shows it, baciGresku throws it.
        /// </summary>
        public static DataSet EpH_VratiDataSetPodaci(string nazivProcedure, object[,] parametri, bool prikaziGresku, bool baciGresku, string nazivAplikacije, ref string greska)
        {
            DataSet ds = new DataSet();
            try
            {
                SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(Setuj.pConnectionString) { ApplicationName = nazivAplikacije };
                using (SqlConnection conn = new SqlConnection(sb.ConnectionString))
                using (SqlDataAdapter da = new SqlDataAdapter(nazivProcedure, conn))
                {
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    for (int i = 0; i < parametri.GetLength(0); i++)
                    {
                        da.SelectCommand.Parameters.AddWithValue(Convert.ToString(parametri[i, 0]), parametri[i, 1] ?? DBNull.Value);
                    }
                    da.Fill(ds);
                }
            }
            catch (Exception ex)
            {
                greska = ex.Message;
                if (prikaziGresku) Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
                if (baciGresku) throw;
            }
            return ds;
        }
    }
}
