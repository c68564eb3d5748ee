using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rPregledObavezaAmbalazaBO_3b (layout rPregledObavezaAmbalazaBO_3b.rpt, embedded in the module).
    /// </summary>
    public class rPregledObavezaAmbalazaBO_3b : ReportClass
    {
        public rPregledObavezaAmbalazaBO_3b()
        {
        }

        public override string ResourceName
        {
            get { return "rPregledObavezaAmbalazaBO_3b.rpt"; }
            set { }
        }
    }
}
