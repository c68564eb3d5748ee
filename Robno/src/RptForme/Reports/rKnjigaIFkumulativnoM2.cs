using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rKnjigaIFkumulativnoM2 (layout rKnjigaIFkumulativnoM2.rpt, embedded in the module).
    /// </summary>
    public class rKnjigaIFkumulativnoM2 : ReportClass
    {
        public rKnjigaIFkumulativnoM2()
        {
        }

        public override string ResourceName
        {
            get { return "rKnjigaIFkumulativnoM2.rpt"; }
            set { }
        }
    }
}
