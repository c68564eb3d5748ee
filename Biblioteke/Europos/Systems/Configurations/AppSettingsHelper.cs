using System.Configuration;
using System.Data.SqlClient;

namespace Europos.Systems.Configurations
{
    /// <summary>
    /// Reads the SQL Server settings from the program's settings file (appSettings keys
    /// SqlServer, SqlKorisnik, SqlLozinka) and builds connection strings from them.
    /// </summary>
    public static class AppSettingsHelper
    {
        /// <summary>
        /// The SQL Server the program works with (data source, e.g. host,port).
        /// </summary>
        public static string NazivServera
        {
            get { return ConfigurationManager.AppSettings["SqlServer"] ?? string.Empty; }
        }

        /// <summary>
        /// Builds the connection string for the named database on the configured server, with
        /// the configured SQL login.
        /// </summary>
        public static string FormirajKonekcioniStringZaBazu(string imeBaze)
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            sb.DataSource = NazivServera;
            sb.InitialCatalog = imeBaze ?? string.Empty;
            sb.UserID = ConfigurationManager.AppSettings["SqlKorisnik"] ?? string.Empty;
            sb.Password = ConfigurationManager.AppSettings["SqlLozinka"] ?? string.Empty;
            return sb.ConnectionString;
        }
    }
}
