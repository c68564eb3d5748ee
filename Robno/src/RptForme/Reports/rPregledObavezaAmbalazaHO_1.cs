using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rPregledObavezaAmbalazaHO_1 (layout rPregledObavezaAmbalazaHO_1.rpt, embedded in the module).
    /// </summary>
    public class rPregledObavezaAmbalazaHO_1 : ReportClass
    {
        public rPregledObavezaAmbalazaHO_1()
        {
        }

        public override string ResourceName
        {
            get { return "rPregledObavezaAmbalazaHO_1.rpt"; }
            set { }
        }
    }
}
