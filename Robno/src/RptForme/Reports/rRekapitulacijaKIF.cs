using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rRekapitulacijaKIF (layout rRekapitulacijaKIF.rpt, embedded in the module).
    /// </summary>
    public class rRekapitulacijaKIF : ReportClass
    {
        public rRekapitulacijaKIF()
        {
        }

        public override string ResourceName
        {
            get { return "rRekapitulacijaKIF.rpt"; }
            set { }
        }
    }
}
