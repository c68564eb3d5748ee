using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rOrgJedNacinTrebovanja (layout rOrgJedNacinTrebovanja.rpt, embedded in the module).
    /// </summary>
    public class rOrgJedNacinTrebovanja : ReportClass
    {
        public rOrgJedNacinTrebovanja()
        {
        }

        public override string ResourceName
        {
            get { return "rOrgJedNacinTrebovanja.rpt"; }
            set { }
        }
    }
}
