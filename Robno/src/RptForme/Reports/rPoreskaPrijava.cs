using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rPoreskaPrijava (layout rPoreskaPrijava.rpt, embedded in the module).
    /// </summary>
    public class rPoreskaPrijava : ReportClass
    {
        public rPoreskaPrijava()
        {
        }

        public override string ResourceName
        {
            get { return "rPoreskaPrijava.rpt"; }
            set { }
        }
    }
}
