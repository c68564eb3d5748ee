using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rKnjigaUFKumulativnoM1 (layout rKnjigaUFKumulativnoM1.rpt, embedded in the module).
    /// </summary>
    public class rKnjigaUFKumulativnoM1 : ReportClass
    {
        public rKnjigaUFKumulativnoM1()
        {
        }

        public override string ResourceName
        {
            get { return "rKnjigaUFKumulativnoM1.rpt"; }
            set { }
        }
    }
}
