using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rKnjigaUFKumulativnoM2 (layout rKnjigaUFKumulativnoM2.rpt, embedded in the module).
    /// </summary>
    public class rKnjigaUFKumulativnoM2 : ReportClass
    {
        public rKnjigaUFKumulativnoM2()
        {
        }

        public override string ResourceName
        {
            get { return "rKnjigaUFKumulativnoM2.rpt"; }
            set { }
        }
    }
}
