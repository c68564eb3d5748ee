using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rPregledObavezaAmbalazaHO_2 (layout rPregledObavezaAmbalazaHO_2.rpt, embedded in the module).
    /// </summary>
    public class rPregledObavezaAmbalazaHO_2 : ReportClass
    {
        public rPregledObavezaAmbalazaHO_2()
        {
        }

        public override string ResourceName
        {
            get { return "rPregledObavezaAmbalazaHO_2.rpt"; }
            set { }
        }
    }
}
