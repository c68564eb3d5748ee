using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rKnjigaIFKumulativno (layout rKnjigaIFKumulativno.rpt, embedded in the module).
    /// </summary>
    public class rKnjigaIFKumulativno : ReportClass
    {
        public rKnjigaIFKumulativno()
        {
        }

        public override string ResourceName
        {
            get { return "rKnjigaIFKumulativno.rpt"; }
            set { }
        }
    }
}
