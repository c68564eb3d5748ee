using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rKnjigaIFobrazac (layout rKnjigaIFobrazac.rpt, embedded in the module).
    /// </summary>
    public class rKnjigaIFobrazac : ReportClass
    {
        public rKnjigaIFobrazac()
        {
        }

        public override string ResourceName
        {
            get { return "rKnjigaIFobrazac.rpt"; }
            set { }
        }
    }
}
