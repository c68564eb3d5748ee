using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BazneKlase;

namespace EpControls.Data
{
    /// <summary>
    /// The data calls of the screens: stored procedures and text queries on the program's
    /// connection. Parameters come as rows of { name, value }; a DataTable value goes as a table
    /// parameter.
    /// </summary>
    public static class epDataObjects
    {
        #region Konekcija
        /// <summary>
        /// The program's connection string; with baza set, the same server and login on that
        /// database.
        /// </summary>
        private static string KonekcioniString(string baza)
        {
            string konekcija = Setuj.epConn.ConnectionString;
            if (string.IsNullOrEmpty(konekcija))
                konekcija = Setuj.pConnectionString;
            if (string.IsNullOrEmpty(baza))
                return konekcija;
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(konekcija);
            builder.InitialCatalog = baza;
            return builder.ConnectionString;
        }

        private static SqlCommand Komanda(SqlConnection konekcija, string sp, object[,] param)
        {
            SqlCommand komanda = new SqlCommand(sp, konekcija);
            komanda.CommandType = CommandType.StoredProcedure;
            komanda.CommandTimeout = 0;
            if (param != null)
            {
                for (int i = 0; i < param.GetLength(0); i++)
                {
                    SqlParameter parametar = komanda.Parameters.AddWithValue(param[i, 0].ToString(), param[i, 1] ?? DBNull.Value);
                    if (param[i, 1] is DataTable)
                        parametar.SqlDbType = SqlDbType.Structured;
                }
            }
            return komanda;
        }
        #endregion

        #region Procedure
        /// <summary>
        /// Runs the procedure and returns every table it answers with.
        /// </summary>
        public static DataSet KreirajDatasetPodaci(string sp, object[,] param)
        {
            DataSet ds = new DataSet();
            using (SqlConnection konekcija = new SqlConnection(KonekcioniString(null)))
            using (SqlCommand komanda = Komanda(konekcija, sp, param))
            using (SqlDataAdapter adapter = new SqlDataAdapter(komanda))
            {
                adapter.Fill(ds);
            }
            return ds;
        }

        /// <summary>
        /// Runs the procedure on the program's database, or on baza when it is given. An error does
        /// not throw: it comes back in ErrorMessage. With passLoader the wait cursor is shown for
        /// the length of the call, with passLoaderGrid the active form shows it too.
        /// </summary>
        public static DataSetErrorInfo KreirajDatasetErrorInfoPodaci(string sp, object[,] param, bool passLoader = false, bool passLoaderGrid = false, string baza = null)
        {
            DataSetErrorInfo ds = new DataSetErrorInfo();
            Form forma = passLoaderGrid ? Form.ActiveForm : null;
            if (passLoader)
                Cursor.Current = Cursors.WaitCursor;
            if (forma != null)
                forma.UseWaitCursor = true;
            try
            {
                using (SqlConnection konekcija = new SqlConnection(KonekcioniString(baza)))
                using (SqlCommand komanda = Komanda(konekcija, sp, param))
                using (SqlDataAdapter adapter = new SqlDataAdapter(komanda))
                {
                    adapter.Fill(ds);
                }
            }
            catch (Exception ex)
            {
                ds.Tables.Clear();
                ds.ErrorMessage = ex.Message;
            }
            finally
            {
                if (passLoader)
                    Cursor.Current = Cursors.Default;
                if (forma != null)
                    forma.UseWaitCursor = false;
            }
            return ds;
        }

        /// <summary>
        /// Runs the procedure and returns the number of rows it changed. An error throws.
        /// </summary>
        public static int AzurirajPodatak(string sp, object[,] param)
        {
            using (SqlConnection konekcija = new SqlConnection(KonekcioniString(null)))
            using (SqlCommand komanda = Komanda(konekcija, sp, param))
            {
                konekcija.Open();
                return komanda.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the procedure; any error comes back as its text, success as an empty string.
        /// </summary>
        public static string AzurirajPodatakBezGreske(string sp, object[,] param)
        {
            try
            {
                AzurirajPodatak(sp, param);
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Runs the procedure; the text of a RAISERROR in it comes back, success gives an empty
        /// string. Other errors throw.
        /// </summary>
        public static string AzurirajPodatakRaisError(string sp, object[,] param)
        {
            try
            {
                AzurirajPodatak(sp, param);
                return string.Empty;
            }
            catch (SqlException ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Runs the procedure and returns its RETURN value.
        /// </summary>
        public static object AzurirajPodatakReturn_Value(string sp, object[,] param)
        {
            using (SqlConnection konekcija = new SqlConnection(KonekcioniString(null)))
            using (SqlCommand komanda = Komanda(konekcija, sp, param))
            {
                SqlParameter povratna = komanda.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
                povratna.Direction = ParameterDirection.ReturnValue;
                konekcija.Open();
                komanda.ExecuteNonQuery();
                return povratna.Value ?? DBNull.Value;
            }
        }
        #endregion

        #region Tekst upiti
        /// <summary>
        /// Runs the query and returns the first column of its first row (null when there is none).
        /// </summary>
        public static object VratiPodatakExecuteText(string upit)
        {
            using (SqlConnection konekcija = new SqlConnection(KonekcioniString(null)))
            using (SqlCommand komanda = new SqlCommand(upit, konekcija))
            {
                konekcija.Open();
                return komanda.ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs the query and returns its first table (empty when it answers with none).
        /// </summary>
        public static DataTable VratiTableExecuteText(string upit)
        {
            return VratiTableExecuteText_Konekcija(upit, null);
        }

        /// <summary>
        /// Runs the query on database baza of the program's server and returns its first table.
        /// </summary>
        public static DataTable VratiTableExecuteText_Konekcija(string upit, string baza)
        {
            DataSet ds = new DataSet();
            using (SqlConnection konekcija = new SqlConnection(KonekcioniString(baza)))
            using (SqlDataAdapter adapter = new SqlDataAdapter(upit, konekcija))
            {
                adapter.Fill(ds);
            }
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }
        #endregion

        /// <summary>
        /// A new table with the rows the view shows, in its order.
        /// </summary>
        public static DataTable CreateTableFromDataView(DataView view)
        {
            return view.ToTable();
        }
    }
}
