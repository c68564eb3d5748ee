using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rRekapitulacijaKUF (layout rRekapitulacijaKUF.rpt, embedded in the module).
    /// </summary>
    public class rRekapitulacijaKUF : ReportClass
    {
        public rRekapitulacijaKUF()
        {
        }

        public override string ResourceName
        {
            get { return "rRekapitulacijaKUF.rpt"; }
            set { }
        }
    }
}
