using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rPregledObavezaAmbalazaBO_2 (layout rPregledObavezaAmbalazaBO_2.rpt, embedded in the module).
    /// </summary>
    public class rPregledObavezaAmbalazaBO_2 : ReportClass
    {
        public rPregledObavezaAmbalazaBO_2()
        {
        }

        public override string ResourceName
        {
            get { return "rPregledObavezaAmbalazaBO_2.rpt"; }
            set { }
        }
    }
}
