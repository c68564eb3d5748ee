using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rKnjigaUFKumulativno (layout rKnjigaUFKumulativno.rpt, embedded in the module).
    /// </summary>
    public class rKnjigaUFKumulativno : ReportClass
    {
        public rKnjigaUFKumulativno()
        {
        }

        public override string ResourceName
        {
            get { return "rKnjigaUFKumulativno.rpt"; }
            set { }
        }
    }
}
