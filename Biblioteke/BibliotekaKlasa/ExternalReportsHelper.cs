using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Reports kept as .rpt files beside the program. With gledamBazuZaModele the database's print
    /// model of the report (sp_VratiModelStampeReporta, by report name) names the file to use;
    /// without one the report's own file is used.
    /// </summary>
    public static class ExternalReportsHelper
    {
        /// <summary>
        /// The report nazivReporta from the folder putanja in the program's folder.
        /// </summary>
        public static ReportDocument KreirajReportSaPutanje(string putanja, string nazivReporta, bool gledamBazuZaModele, ErrorHandling greske)
        {
            try
            {
                ReportDocument report = new ReportDocument();
                report.Load(Path.Combine(Application.StartupPath, putanja, Model(nazivReporta, gledamBazuZaModele) + ".rpt"));
                return report;
            }
            catch (Exception ex)
            {
                if (greske == ErrorHandling.VracajNarusek) throw;
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The report of a goods document from the folder putanja (empty for ExternalReports) in
        /// the program's folder.
        /// </summary>
        public static ReportDocument KreirajReportRobniDokument(string nazivReporta, string putanja, bool gledamBazuZaModele, ErrorHandling greske)
        {
            return KreirajReportSaPutanje(putanja.EpH_IsNullOrWhiteSpace() ? "ExternalReports" : putanja, nazivReporta, gledamBazuZaModele, greske);
        }

        private static string Model(string nazivReporta, bool gledamBazuZaModele)
        {
            if (!gledamBazuZaModele) return nazivReporta;
            DataTable dt = Class1.VratiTabelu("sp_VratiModelStampeReporta", new SqlParameter("@NazivReporta", SqlDbType.NVarChar, 256) { Value = nazivReporta });
            return dt.Rows.Count > 0 && !dt.Rows[0][0].ToString().EpH_IsNullOrWhiteSpace() ? dt.Rows[0][0].ToString() : nazivReporta;
        }
    }
}
