using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rPregledObavezaAmbalazaBO_1 (layout rPregledObavezaAmbalazaBO_1.rpt, embedded in the module).
    /// </summary>
    public class rPregledObavezaAmbalazaBO_1 : ReportClass
    {
        public rPregledObavezaAmbalazaBO_1()
        {
        }

        public override string ResourceName
        {
            get { return "rPregledObavezaAmbalazaBO_1.rpt"; }
            set { }
        }
    }
}
