using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using EpControls.Data;

namespace StampeDokumenata
{
    /// <summary>
    /// Prints goods documents without a screen: the document's print data (sp_RptDokumentStampa)
    /// goes into its print model, a report in the program's ExternalReports folder, which is sent
    /// to a printer or exported to PDF. The model is NazivModelaStampe, or, with
    /// GledamBazuZaModele, the first model of the document's type (sp_GetDokumentPodaci gives the
    /// type, sp_VratiModeliStampeVSL its models).
    /// </summary>
    public static class RobnaDokumenta
    {
        private const string BazaDokumenata = "HUBIE";

        /// <summary>
        /// Prints the document on the named printer, as many copies as the parameters say (at
        /// least one).
        /// </summary>
        public static void PosaljiNaStampac(ParametriZaStampu parametri, Opste.GetLexema getLex, string modul, string stampac)
        {
            int brojKopija;
            using (ReportDocument report = KreirajReport(parametri, modul, out brojKopija))
            {
                if (report == null)
                    return;
                report.PrintOptions.PrinterName = stampac;
                report.PrintToPrinter(Math.Max(1, brojKopija), true, 0, 0);
            }
        }

        /// <summary>
        /// The document as a PDF file, Base64 encoded; empty when it cannot be printed.
        /// </summary>
        public static string ExportPDF_Base64String_RobDok(ParametriZaStampu parametri, Opste.GetLexema getLex)
        {
            int brojKopija;
            using (ReportDocument report = KreirajReport(parametri, "Robno", out brojKopija))
            {
                if (report == null)
                    return string.Empty;
                string fajl = Path.GetTempFileName();
                try
                {
                    report.ExportToDisk(ExportFormatType.PortableDocFormat, fajl);
                    return Convert.ToBase64String(File.ReadAllBytes(fajl));
                }
                finally
                {
                    File.Delete(fajl);
                }
            }
        }

        /// <summary>
        /// The document's report with its data; null when the data or the model cannot be had and
        /// BaciGresku is not set (with it, the error is thrown).
        /// </summary>
        public static ReportDocument KreirajReport(ParametriZaStampu parametri, string modul, out int brojKopija)
        {
            brojKopija = parametri.BrojKopija;
            try
            {
                DataSet podaci = Procitaj("sp_GetDokumentPodaci", new object[,]
                    {
                        { "@Sifra_Preduzeca", parametri.SifraPreduzeca },
                        { "@Jezik_Id", parametri.JezikID },
                        { "@Fk_DOkument", parametri.Fk_Dokument }
                    });
                string model = parametri.NazivModelaStampe;
                if (string.IsNullOrEmpty(model) && parametri.GledamBazuZaModele && podaci.Tables.Count > 0 && podaci.Tables[0].Rows.Count > 0)
                {
                    DataSet modeli = Procitaj("sp_VratiModeliStampeVSL", new object[,]
                        {
                            { "@sifra_preduzeca", parametri.SifraPreduzeca },
                            { "@jezik_id", parametri.JezikID },
                            { "@fk_vsl", podaci.Tables[0].Rows[0]["Fk_VrstaDOkument"] }
                        });
                    if (modeli.Tables.Count > 0 && modeli.Tables[0].Rows.Count > 0)
                    {
                        model = modeli.Tables[0].Rows[0]["NazivReporta"].ToString();
                        if (brojKopija <= 0)
                            brojKopija = Convert.ToInt32(modeli.Tables[0].Rows[0]["BrojKopija"]);
                    }
                }
                if (string.IsNullOrEmpty(model))
                    throw new InvalidOperationException(parametri.Fk_Dokument.ToString());

                DataSet stampa = Procitaj("sp_RptDokumentStampa", new object[,]
                    {
                        { "@sifra_preduzeca", parametri.SifraPreduzeca },
                        { "@jezik_id", parametri.JezikID },
                        { "@fk_dokument", parametri.Fk_Dokument }
                    });
                ReportDocument report = new ReportDocument();
                report.Load(Path.Combine(Path.Combine(Path.Combine(Application.StartupPath, "ExternalReports"), modul), model + ".rpt"));
                report.SetDataSource(stampa);
                return report;
            }
            catch
            {
                if (parametri.BaciGresku)
                    throw;
                return null;
            }
        }

        private static DataSet Procitaj(string sp, object[,] param)
        {
            DataSetErrorInfo ds = epDataObjects.KreirajDatasetErrorInfoPodaci(sp, param, false, false, BazaDokumenata);
            if (ds.ErrorMessage.Length > 0)
                throw new InvalidOperationException(ds.ErrorMessage);
            return ds;
        }
    }
}
