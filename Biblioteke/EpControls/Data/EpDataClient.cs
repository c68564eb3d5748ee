using System;
using System.Data;
using System.Data.SqlClient;
using EpControls.Kontrole;

namespace EpControls.Data
{
    /// <summary>
    /// A stored procedure (Text) with its parameters, on its own connection. ExecuteQuery runs it
    /// and, when a grid is given, shows the result in it; the first table takes the procedure's
    /// name.
    /// </summary>
    public class EpDataClient
    {
        private readonly SqlCommand komanda;

        public EpDataClient(string connectionString)
        {
            komanda = new SqlCommand();
            komanda.Connection = new SqlConnection(connectionString);
            komanda.CommandType = CommandType.StoredProcedure;
            komanda.CommandTimeout = 0;
        }

        /// <summary>
        /// The procedure's name.
        /// </summary>
        public string Text
        {
            get { return komanda.CommandText; }
            set { komanda.CommandText = value; }
        }

        public SqlParameterCollection Parameters
        {
            get { return komanda.Parameters; }
        }

        /// <summary>
        /// The grid that shows the result.
        /// </summary>
        public EpDataGrid DataGrid { get; set; }

        /// <summary>
        /// Runs the procedure. An error does not throw: it comes back in the EpDataSet.
        /// </summary>
        public EpDataSet ExecuteQuery()
        {
            DataSet ds = new DataSet();
            try
            {
                using (SqlDataAdapter adapter = new SqlDataAdapter(komanda))
                {
                    adapter.Fill(ds);
                }
            }
            catch (Exception ex)
            {
                return new EpDataSet(null, ex.Message);
            }
            if (ds.Tables.Count > 0)
                ds.Tables[0].TableName = Text;
            if (DataGrid != null)
                DataGrid.Prikazi(ds, Text);
            return new EpDataSet(ds, null);
        }
    }
}
