using System.Windows.Forms;
using BibliotekaKlasa;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Europos;
using StampeDokumenata;

namespace Robno
{
    /// <summary>
    /// Shows the print of one document: the first print model of the document's type, filled with
    /// the document's data, in a report viewer.
    /// </summary>
    public class RptDokument : evveVel.EpRptDokument
    {
        private CrystalReportViewer crystalReportViewer1;
        private ReportDocument report = null;
        private readonly ParametriZaStampu parametri;

        public RptDokument(string idDokumenta, string datumDokumenta, string idOrgJed)
        {
            crystalReportViewer1 = new CrystalReportViewer();
            crystalReportViewer1.Dock = DockStyle.Fill;
            Controls.Add(crystalReportViewer1);
            Size = new System.Drawing.Size(900, 700);
            StartPosition = FormStartPosition.CenterParent;

            parametri = new ParametriZaStampu
            {
                Fk_Dokument = AspExt.AspToInt64(idDokumenta),
                DatumDokumenta = datumDokumenta,
                idPrvogNosioca = AspExt.AspToInt32(idOrgJed),
                GledamBazuZaModele = true,
                SifraPreduzeca = Init.AktivnoPreduzece.Sifra,
                JezikID = Init.AktivanJezik.ID,
                Kor_id = Init.AktivanKorisnik.ID
            };
        }

        /// <summary>
        /// True when the document's type has a print model and the report could be made; the
        /// report is then what the form shows.
        /// </summary>
        public bool DaLiPostojiReport(int idDokumenta)
        {
            parametri.Fk_Dokument = idDokumenta;
            int brojKopija;
            report = RobnaDokumenta.KreirajReport(parametri, "Robno", out brojKopija);
            crystalReportViewer1.ReportSource = report;
            return report != null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && report != null)
            {
                report.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
