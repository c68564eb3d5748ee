using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rPregledObavezaAmbalazaHO_3 (layout rPregledObavezaAmbalazaHO_3.rpt, embedded in the module).
    /// </summary>
    public class rPregledObavezaAmbalazaHO_3 : ReportClass
    {
        public rPregledObavezaAmbalazaHO_3()
        {
        }

        public override string ResourceName
        {
            get { return "rPregledObavezaAmbalazaHO_3.rpt"; }
            set { }
        }
    }
}
