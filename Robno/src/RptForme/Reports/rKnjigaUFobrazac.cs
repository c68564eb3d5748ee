using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rKnjigaUFobrazac (layout rKnjigaUFobrazac.rpt, embedded in the module).
    /// </summary>
    public class rKnjigaUFobrazac : ReportClass
    {
        public rKnjigaUFobrazac()
        {
        }

        public override string ResourceName
        {
            get { return "rKnjigaUFobrazac.rpt"; }
            set { }
        }
    }
}
