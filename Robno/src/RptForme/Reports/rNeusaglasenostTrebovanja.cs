using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rNeusaglasenostTrebovanja (layout rNeusaglasenostTrebovanja.rpt, embedded in the module).
    /// </summary>
    public class rNeusaglasenostTrebovanja : ReportClass
    {
        public rNeusaglasenostTrebovanja()
        {
        }

        public override string ResourceName
        {
            get { return "rNeusaglasenostTrebovanja.rpt"; }
            set { }
        }
    }
}
