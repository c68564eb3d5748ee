using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rImportFakturaXML (layout rImportFakturaXML.rpt, embedded in the module).
    /// </summary>
    public class rImportFakturaXML : ReportClass
    {
        public rImportFakturaXML()
        {
        }

        public override string ResourceName
        {
            get { return "rImportFakturaXML.rpt"; }
            set { }
        }
    }
}
