using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rPregledObavezaAmbalazaBO_3a (layout rPregledObavezaAmbalazaBO_3a.rpt, embedded in the module).
    /// </summary>
    public class rPregledObavezaAmbalazaBO_3a : ReportClass
    {
        public rPregledObavezaAmbalazaBO_3a()
        {
        }

        public override string ResourceName
        {
            get { return "rPregledObavezaAmbalazaBO_3a.rpt"; }
            set { }
        }
    }
}
