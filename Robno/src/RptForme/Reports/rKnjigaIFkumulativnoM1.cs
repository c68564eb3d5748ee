using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rKnjigaIFkumulativnoM1 (layout rKnjigaIFkumulativnoM1.rpt, embedded in the module).
    /// </summary>
    public class rKnjigaIFkumulativnoM1 : ReportClass
    {
        public rKnjigaIFkumulativnoM1()
        {
        }

        public override string ResourceName
        {
            get { return "rKnjigaIFkumulativnoM1.rpt"; }
            set { }
        }
    }
}
